/*
 * Holds one shared web service client, created once, for all callers.
 */
namespace MyMikroEsitleyici
{
    public static class Global
    {
        public static BraleVioMikroWebService.BraleVioMikroWebServis _mikroWebService =
            new BraleVioMikroWebService.BraleVioMikroWebServis();
    }
}
