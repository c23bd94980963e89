<%@ Page Title="Dashboard" Language="C#" MasterPageFile="~/web/Web.Master" AutoEventWireup="true" CodeBehind="dashboard.aspx.cs" Inherits="_SOLSAREL.web.dashboard" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Dashboard</h2>
    <p>Welcome, <asp:Label ID="Label1" runat="server"></asp:Label></p>
    <p>Today: <asp:Label ID="date" runat="server"></asp:Label></p>
</asp:Content>
