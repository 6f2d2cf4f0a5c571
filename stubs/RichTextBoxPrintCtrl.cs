// Stand-in for the outside ExtendedRichTextBox.RichTextBoxPrintCtrl control, which no package
// registry serves. The program calls nothing beyond RichTextBox's own members.
namespace ExtendedRichTextBox
{
    public class RichTextBoxPrintCtrl : System.Windows.Forms.RichTextBox
    {
    }
}
