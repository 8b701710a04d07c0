// Stand-in for the LM.CaptchaControl library, which no registry serves: only what the site calls.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Web.UI;

namespace LM.CaptchaControl
{
    public class CaptchaControl : Control, IValidator
    {
        public string CaptchaLanguage { get; set; }

        public string ErrorMessage { get; set; }

        public bool IsValid { get; set; } = true;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.Validators.Add(this);
        }

        public void Validate()
        {
            string code = (string)Page.Session[UniqueID];
            IsValid = code != null && code.Equals(Page.Request.Form[UniqueID], StringComparison.OrdinalIgnoreCase);
            ErrorMessage = Localize("Wrong code.", "Codice errato.");
        }

        /// <summary>
        /// A fresh code without look-alikes, drawn as an inline PNG; then the prompt and the answer box.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            Random random = new Random();
            string code = "";
            for (int i = 0; i < 5; i++)
            {
                code += "ABCDEFGHJKLMNPQRSTUVWXYZ23456789"[random.Next(32)];
            }
            Page.Session[UniqueID] = code;
            using (Bitmap bitmap = new Bitmap(220, 70))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                graphics.DrawString(code, new Font(FontFamily.GenericMonospace, 32), Brushes.Black, 10, 10);
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                writer.Write("<img src=\"data:image/png;base64," + Convert.ToBase64String(stream.ToArray()) + "\" />");
            }
            writer.Write("<p>" + Localize("Type the code shown:", "Digita il codice mostrato:") + "</p><input name=\"" + UniqueID + "\" />");
        }

        /// <summary>
        /// Italian for a language starting with "it", else English; when not set, the current UI culture's.
        /// </summary>
        private string Localize(string english, string italian)
        {
            return (CaptchaLanguage ?? CultureInfo.CurrentUICulture.Name).StartsWith("it") ? italian : english;
        }
    }
}
