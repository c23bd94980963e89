<%@ Page Title="Delete Schedule" Language="C#" MasterPageFile="~/creationsadmin/CreationAdmin.Master" AutoEventWireup="true" CodeBehind="deleteschedule.aspx.cs" Inherits="_SOLSAREL.creationsadmin.deleteschedule" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Delete Schedule</h2>
</asp:Content>
