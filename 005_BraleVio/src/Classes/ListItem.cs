using System.Windows.Forms;

namespace BraleVio.Classes;

/// <summary>
/// Pairs display text with a value for combo-box items; ToString returns Text, so the box shows
/// Text.
/// </summary>
public class ListItem(string text, object value)
{
    public string Text { get; set; } = text;
    public object Value { get; set; } = value;

    public static void ChangeSelectedValue(ComboBox control, object value)
    {
        for (int i = 0; i < control.Items.Count; i++)
        {
            // Matches by string form of Value, so 5 and "5" compare equal; non-ListItem items or a
            // null Value throw here.
            if ((control.Items[i] as ListItem).Value.ToString() == value.ToString())
            {
                control.SelectedIndex = i;
                break;
            }
        }
    }

    public override string ToString() => Text;
}
