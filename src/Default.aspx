<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="MileageStats.Web.Default" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Mileage Stats</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
