<%@ Page Title="Payslip Upload" Language="C#" MasterPageFile="~/admin/admin.master" AutoEventWireup="true" CodeBehind="payslipupload.aspx.cs" Inherits="_SOLSAREL.admin.payslipupload" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Payslip Upload</h2>
    <p>Payslips are handed to each employee by the Admin each month.</p>
</asp:Content>
