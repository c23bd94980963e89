<%@ Page Title="Employee Leaves" Language="C#" MasterPageFile="~/admin/admin.master" AutoEventWireup="true" CodeBehind="empfilterleave.aspx.cs" Inherits="_SOLSAREL.admin.empfilterleave" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Employee Leaves</h2>
    <form id="leaveBalance" runat="server">
        <p>
            Employee
            <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="SqlDataSource1" DataTextField="username" DataValueField="username"></asp:DropDownList>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:dbconnection %>" SelectCommand="select username from login order by username"></asp:SqlDataSource>
            Month
            <asp:DropDownList ID="dropDate" runat="server">
                <asp:ListItem Value="">-- Select Month --</asp:ListItem>
                <asp:ListItem Value="1">January</asp:ListItem>
                <asp:ListItem Value="2">February</asp:ListItem>
                <asp:ListItem Value="3">March</asp:ListItem>
                <asp:ListItem Value="4">April</asp:ListItem>
                <asp:ListItem Value="5">May</asp:ListItem>
                <asp:ListItem Value="6">June</asp:ListItem>
                <asp:ListItem Value="7">July</asp:ListItem>
                <asp:ListItem Value="8">August</asp:ListItem>
                <asp:ListItem Value="9">September</asp:ListItem>
                <asp:ListItem Value="10">October</asp:ListItem>
                <asp:ListItem Value="11">November</asp:ListItem>
                <asp:ListItem Value="12">December</asp:ListItem>
            </asp:DropDownList>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="dropDate" InitialValue="" ErrorMessage="Select a month" ForeColor="Red"></asp:RequiredFieldValidator>
            <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
        </p>
        <p><asp:Label ID="lblMsg" runat="server"></asp:Label></p>
        <asp:Repeater ID="Repeater1" runat="server">
            <HeaderTemplate><table border="1"><tr><th>From</th><th>To</th><th>Type</th><th>Days</th><th>Reason</th><th>Status</th><th>Applied On</th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("leavefrom", "{0:dd-MMM-yyyy}") %></td><td><%# Eval("leaveto", "{0:dd-MMM-yyyy}") %></td><td><%# Eval("leavetype") %></td><td><%# Eval("days") %></td><td><%# Eval("reason") %></td><td><%# Eval("status") %></td><td><%# Eval("applyon", "{0:dd-MMM-yyyy HH:mm}") %></td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
    </form>
</asp:Content>
