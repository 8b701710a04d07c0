<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="CaptchaDemoWebsite._Default" %>
<%@ Register Assembly="LM.CaptchaControl" Namespace="LM.CaptchaControl" TagPrefix="lm" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="cmbLanguages" runat="server" AutoPostBack="true" OnSelectedIndexChanged="cmbLanguages_SelectedIndexChanged">
            <asp:ListItem Value="en">English</asp:ListItem>
            <asp:ListItem Value="it">Italiano</asp:ListItem>
        </asp:DropDownList>
        <asp:ValidationSummary ID="vcaptcha" runat="server" />
        <lm:CaptchaControl ID="captchacontrol1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" />
    </form>
</body>
</html>
