/*
 * Each call builds a fixed-size dialog in code (a label, a text box and an OK button), shows it
 * modally and hands back the text box contents only when the dialog result is OK.
 */
using System.Windows.Forms;

namespace PCComm.Commons
{
    /// <summary>
    /// A small modal input box: returns the text typed, or "" when closed without OK.
    /// </summary>
    public static class Prompt
    {
        public static string ShowDialog(string text, string caption)
        {
            Form prompt = new Form();
            prompt.Width = 420;
            prompt.Height = 150;
            prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
            prompt.Text = caption;
            prompt.StartPosition = FormStartPosition.CenterScreen;
            prompt.MinimizeBox = false;
            prompt.MaximizeBox = false;

            Label textLabel = new Label() { Left = 12, Top = 12, Width = 380, Text = text };
            TextBox textBox = new TextBox() { Left = 12, Top = 40, Width = 380 };
            // Setting DialogResult OK on the button makes a click close the modal form with that
            // result, and AcceptButton lets Enter do the same.
            Button confirmation = new Button() { Text = "OK", Left = 292, Width = 100, Top = 72, DialogResult = DialogResult.OK };
            prompt.Controls.Add(textLabel);
            prompt.Controls.Add(textBox);
            prompt.Controls.Add(confirmation);
            prompt.AcceptButton = confirmation;

            // The text is read before Dispose. Closing with the title-bar X gives Cancel, so the
            // empty string is returned.
            string wynik = prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            prompt.Dispose();
            return wynik;
        }
    }
}
