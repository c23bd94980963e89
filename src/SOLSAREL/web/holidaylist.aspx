<%@ Page Title="Holiday List" Language="C#" MasterPageFile="~/web/Web.Master" AutoEventWireup="true" CodeBehind="holidaylist.aspx.cs" Inherits="_SOLSAREL.web.holidaylist" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Holiday List</h2>
    <table border="1">
        <tr><th>Date</th><th>Holiday</th></tr>
        <tr><td>01 January</td><td>New Year's Day</td></tr>
        <tr><td>26 January</td><td>Republic Day</td></tr>
        <tr><td>15 August</td><td>Independence Day</td></tr>
        <tr><td>02 October</td><td>Gandhi Jayanti</td></tr>
        <tr><td>25 December</td><td>Christmas</td></tr>
    </table>
</asp:Content>
