<%@ Page Title="Profile" Language="C#" MasterPageFile="~/web/Web.Master" AutoEventWireup="true" CodeBehind="profile.aspx.cs" Inherits="_SOLSAREL.web.profile" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Profile</h2>
    <p>Your profile details are kept by the Admin. Ask the Admin to change them.</p>
</asp:Content>
