<%@ Page Title="Profile" Language="C#" MasterPageFile="~/creations/Creations.Master" AutoEventWireup="true" CodeBehind="profile.aspx.cs" Inherits="_SOLSAREL.creations.profile" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Profile</h2>
    <p>Your profile details are kept by the Admin. Ask the Admin to change them.</p>
</asp:Content>
