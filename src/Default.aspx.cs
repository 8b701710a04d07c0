/*
 * Lets a visitor choose a language and pass a captcha check before moving on to Success.aspx.
 * Choosing a language redirects back with the choice in the lng query string, and the first load
 * reads it into the captcha and the dropdown. On postbacks, InitializeCulture reads the posted
 * dropdown value so the thread cultures are set before the page loads its resources.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LM.CaptchaControl;
using System.Threading;
using System.Globalization;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;

namespace CaptchaDemoWebsite
{
    public partial class _Default : System.Web.UI.Page
    {
        protected override void InitializeCulture()
        {
            base.InitializeCulture();

            // A GET request, including the redirect from the dropdown, has no form value, so the
            // culture stays as the base call set it.
            if (Request.Form["cmbLanguages"] != null)
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(Request.Form["cmbLanguages"]);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Request.Form["cmbLanguages"]);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The header is rebuilt on every load, so its title follows the UI culture set for
            // this request.
            vcaptcha.HeaderText = "<button type='button' class='close' data-dismiss='alert' aria-hidden='true'>×</button><h4>" + GetErrTitle() + "</h4>";

            if (Request.QueryString["lng"] != null)
            {
                // Only the first load applies the query value, so a postback keeps the selection
                // it carries.
                if (!IsPostBack)
                {
                    captchacontrol1.CaptchaLanguage = Request.QueryString["lng"].ToString();
                    cmbLanguages.SelectedValue = Request.QueryString["lng"].ToString();
                }
            }
        }

        protected void cmbLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx?lng=" + cmbLanguages.SelectedValue);
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // IsValid reflects the page's validators; when it is false the page renders again with
            // the validation summary.
            if (IsValid)
            {
                Response.Redirect("Success.aspx");
            }
        }

        public string GetErrTitle()
        {
            string errTitle = "";
            try
            {
                // Falls back to "Error" only if the resource lookup throws.
                errTitle = (string)GetLocalResourceObject("errtitle");
            }
            catch (Exception ex)
            {
                errTitle = "Error";
            }
            return errTitle;
        }
    }
}
