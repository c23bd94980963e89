<%@ Page Title="Add Schedule" Language="C#" MasterPageFile="~/creationsadmin/CreationAdmin.Master" AutoEventWireup="true" CodeBehind="addschedule.aspx.cs" Inherits="_SOLSAREL.creationsadmin.addschedule" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add Schedule</h2>
    <form id="leaveform" runat="server">
        <p>
            Animator<br />
            <asp:DropDownList ID="dropName" runat="server" DataSourceID="SqlDataSource1" DataTextField="username" DataValueField="username" AppendDataBoundItems="true">
                <asp:ListItem Value="">-- Select Animator --</asp:ListItem>
            </asp:DropDownList>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:dbconnection %>" SelectCommand="select username from login where department='Creations' order by username"></asp:SqlDataSource>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="dropName" InitialValue="" ErrorMessage="Select an animator" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Shot<br />
            <asp:TextBox ID="txtShot" runat="server" AutoPostBack="true" OnTextChanged="txtShot_TextChanged"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtShot" ErrorMessage="Enter the shot" ForeColor="Red"></asp:RequiredFieldValidator>
            <asp:Label ID="Label1" runat="server"></asp:Label>
        </p>
        <p>
            Date (yyyy-mm-dd)<br />
            <asp:TextBox ID="txtDate" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtDate" ErrorMessage="Enter the date" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p><asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" /></p>
        <p><asp:Label ID="lblmessage" runat="server"></asp:Label></p>
    </form>
</asp:Content>
