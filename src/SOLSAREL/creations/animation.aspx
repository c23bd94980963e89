<%@ Page Title="My Shots" Language="C#" MasterPageFile="~/creations/Creations.Master" AutoEventWireup="true" CodeBehind="animation.aspx.cs" Inherits="_SOLSAREL.creations.animation" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>My Shots</h2>
        <asp:Repeater ID="Repeater1" runat="server">
            <HeaderTemplate><table border="1"><tr><th>ID</th><th>Animator</th><th>Date</th><th>Shot</th><th>Scene</th><th>Frames</th><th>Status</th><th>Started On</th><th>Completed On</th><th>Approval 1</th><th>Note</th><th>Approval 2</th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("id") %></td><td><%# Eval("sname") %></td><td><%# Eval("sdate", "{0:dd-MMM-yyyy}") %></td><td><%# Eval("sshots") %></td><td><%# Eval("sscene") %></td><td><%# Eval("sframes") %></td><td><%# Eval("shotstatus") %></td><td><%# Eval("startedon") %></td><td><%# Eval("completedon") %></td><td><%# Eval("approval1") %></td><td><%# Eval("note") %></td><td><%# Eval("approval2") %></td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
</asp:Content>
