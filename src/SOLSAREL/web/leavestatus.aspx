<%@ Page Title="Leave Status" Language="C#" MasterPageFile="~/web/Web.Master" AutoEventWireup="true" CodeBehind="leavestatus.aspx.cs" Inherits="_SOLSAREL.web.leavestatus" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Leave Status</h2>
        <asp:Repeater ID="Repeater1" runat="server">
            <HeaderTemplate><table border="1"><tr><th>From</th><th>To</th><th>Type</th><th>Days</th><th>Reason</th><th>Status</th><th>Applied On</th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("leavefrom", "{0:dd-MMM-yyyy}") %></td><td><%# Eval("leaveto", "{0:dd-MMM-yyyy}") %></td><td><%# Eval("leavetype") %></td><td><%# Eval("days") %></td><td><%# Eval("reason") %></td><td><%# Eval("status") %></td><td><%# Eval("applyon", "{0:dd-MMM-yyyy HH:mm}") %></td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
</asp:Content>
