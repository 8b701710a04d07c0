namespace CaptchaDemoWebsite
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.DropDownList cmbLanguages;

        protected global::System.Web.UI.WebControls.ValidationSummary vcaptcha;

        protected global::LM.CaptchaControl.CaptchaControl captchacontrol1;

        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
