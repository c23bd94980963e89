<%@ Page Title="Web World Employees" Language="C#" MasterPageFile="~/admin/admin.master" AutoEventWireup="true" CodeBehind="webworldemployees.aspx.cs" Inherits="_SOLSAREL.admin.webworldemployees" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Web World Employees</h2>
    <p>The Web World team's logins are listed under <a href="employeelogin.aspx">Employee Logins</a> (Web World).</p>
</asp:Content>
