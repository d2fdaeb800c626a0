// Stand-in for the serial devices the till talks to (the scale, the customer pole display, the cash drawer),
// written for this project. The till opens one end of a pseudo-terminal pair made by socat, for example
//   socat pty,raw,echo=0,link=/tmp/terazi pty,raw,echo=0,link=/tmp/terazi-cihaz &
// and this program sits on the other end:
//   dotnet SeriCihaz.dll terazi /tmp/terazi-cihaz 1.250     sends "   1.250 kg" lines, as a scale does
//   dotnet SeriCihaz.dll kaydet /tmp/ekran-cihaz kayit.txt  writes every byte it receives to kayit.txt (hex)
using System;
using System.IO;
using System.Text;
using System.Threading;

if (args.Length < 3)
{
    Console.Error.WriteLine("kullanim: SeriCihaz terazi <port> <agirlik> | kaydet <port> <dosya>");
    return 2;
}

using var port = new FileStream(args[1], FileMode.Open, FileAccess.ReadWrite);
if (args[0] == "terazi")
{
    byte[] satir = Encoding.ASCII.GetBytes(args[2].PadLeft(8) + " kg\r\n");
    while (true)
    {
        port.Write(satir);
        port.Flush();
        Thread.Sleep(300);
    }
}

var tampon = new byte[256];
int okunan;
while ((okunan = port.Read(tampon, 0, tampon.Length)) > 0)
    File.AppendAllText(args[2], BitConverter.ToString(tampon, 0, okunan).Replace('-', ' ') + Environment.NewLine);
return 0;
