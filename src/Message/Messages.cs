/*
 * Shows a warning message box with one OK button, using the given text and caption.
 */
namespace SelvoFen.KlinikSoft.EFatura.Message
{
  using System.Windows.Forms;

  public static class Messages
  {
    public static void HataMesaji(string message, string caption)
    {
      MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
  }
}
