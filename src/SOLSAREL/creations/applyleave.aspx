<%@ Page Title="Apply Leave" Language="C#" MasterPageFile="~/creations/Creations.Master" AutoEventWireup="true" CodeBehind="applyleave.aspx.cs" Inherits="_SOLSAREL.creations.applyleave" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Apply Leave</h2>
    <form id="leaveform" runat="server">
        <p>Employee: <asp:Label ID="username" runat="server"></asp:Label></p>
        <p>
            Leave From (yyyy-mm-dd)<br />
            <asp:TextBox ID="leaveFrom" runat="server" AutoPostBack="true" OnTextChanged="leaveFrom_TextChanged"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="leaveFrom" ErrorMessage="Enter the first day" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Leave To (yyyy-mm-dd)<br />
            <asp:TextBox ID="leaveTo" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="leaveTo" ErrorMessage="Enter the last day" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Leave Type<br />
            <asp:DropDownList ID="type" runat="server">
                <asp:ListItem Value="">-- Select Type --</asp:ListItem>
                <asp:ListItem>Casual Leave</asp:ListItem>
                <asp:ListItem>Sick Leave</asp:ListItem>
                <asp:ListItem>Earned Leave</asp:ListItem>
            </asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="type" InitialValue="" ErrorMessage="Select the leave type" ForeColor="Red"></asp:RequiredFieldValidator>
            <asp:Label ID="lblmsg" runat="server"></asp:Label>
        </p>
        <p>
            Days<br />
            <asp:DropDownList ID="days" runat="server">
                <asp:ListItem Value="">-- Select Days --</asp:ListItem>
                <asp:ListItem>0.5</asp:ListItem>
                <asp:ListItem>1</asp:ListItem>
                <asp:ListItem>2</asp:ListItem>
                <asp:ListItem>3</asp:ListItem>
                <asp:ListItem>4</asp:ListItem>
                <asp:ListItem>5</asp:ListItem>
                <asp:ListItem>More than 5</asp:ListItem>
            </asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="days" InitialValue="" ErrorMessage="Select the days" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Report To<br />
            <asp:DropDownList ID="report" runat="server">
                <asp:ListItem Value="">-- Select --</asp:ListItem>
                <asp:ListItem>Head</asp:ListItem>
                <asp:ListItem>Admin</asp:ListItem>
                <asp:ListItem>Admin Creations</asp:ListItem>
            </asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="report" InitialValue="" ErrorMessage="Select who you report to" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Reason<br />
            <asp:TextBox ID="reason" runat="server" TextMode="MultiLine" Rows="4" Columns="40"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="reason" ErrorMessage="Enter the reason" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <asp:HiddenField ID="HiddenField1" runat="server" />
        <p><asp:Button ID="btnApply" runat="server" Text="Apply" OnClick="btnApply_Click" /></p>
    </form>
</asp:Content>
