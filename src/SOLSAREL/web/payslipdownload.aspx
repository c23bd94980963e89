<%@ Page Title="Payslip Download" Language="C#" MasterPageFile="~/web/Web.Master" AutoEventWireup="true" CodeBehind="payslipdownload.aspx.cs" Inherits="_SOLSAREL.web.payslipdownload" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Payslip Download</h2>
    <p>Payslips are handed out by the Admin each month. Ask the Admin for a copy of yours.</p>
</asp:Content>
