<%@ Page Title="Dashboard" Language="C#" MasterPageFile="~/creationsadmin/CreationAdmin.Master" AutoEventWireup="true" CodeBehind="dashboard.aspx.cs" Inherits="_SOLSAREL.creationsadmin.dashboard" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Dashboard</h2>
    <p>Welcome to the Creations work schedule.</p>
    <p><a href="addschedule.aspx">Add a shot</a> for an animator, or see the <a href="allworkschedule.aspx">work schedule</a>.</p>
</asp:Content>
