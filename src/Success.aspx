<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Success.aspx.cs" Inherits="CaptchaDemoWebsite.Success" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <p>Right answer: the CAPTCHA is solved.</p>
        <a href="Default.aspx">Back</a>
    </form>
</body>
</html>
