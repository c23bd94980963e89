<%@ Page Title="Complaint Box" Language="C#" MasterPageFile="~/head/Head.Master" AutoEventWireup="true" CodeBehind="complaintbox.aspx.cs" Inherits="_SOLSAREL.head.complaintbox" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Complaint Box</h2>
        <asp:Repeater ID="Repeater1" runat="server">
            <HeaderTemplate><table border="1"><tr><th>ID</th><th>Date</th><th>Complaint</th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("id") %></td><td><%# Eval("applyon", "{0:dd-MMM-yyyy HH:mm}") %></td><td><%# Eval("message") %></td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
</asp:Content>
