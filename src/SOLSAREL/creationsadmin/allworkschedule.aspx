<%@ Page Title="Work Schedule" Language="C#" MasterPageFile="~/creationsadmin/CreationAdmin.Master" AutoEventWireup="true" CodeBehind="allworkschedule.aspx.cs" Inherits="_SOLSAREL.creationsadmin.allworkschedule" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Work Schedule</h2>
    <form id="form1" runat="server">
        <p>
            Animator
            <asp:DropDownList ID="dropAnimators" runat="server" DataSourceID="SqlDataSource1" DataTextField="username" DataValueField="username" AppendDataBoundItems="true">
                <asp:ListItem Value="">-- Select Animator --</asp:ListItem>
            </asp:DropDownList>
            <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:dbconnection %>" SelectCommand="select username from login where department='Creations' order by username"></asp:SqlDataSource>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="dropAnimators" InitialValue="" ErrorMessage="Select an animator" ForeColor="Red"></asp:RequiredFieldValidator>
            <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
        </p>
        <p><asp:Label ID="lblMsg" runat="server"></asp:Label></p>
        <asp:Repeater ID="Repeater1" runat="server">
            <HeaderTemplate><table border="1"><tr><th>ID</th><th>Animator</th><th>Date</th><th>Shot</th><th>Scene</th><th>Frames</th><th>Status</th><th>Started On</th><th>Completed On</th><th>Approval 1</th><th>Note</th><th>Approval 2</th><th></th></tr></HeaderTemplate>
            <ItemTemplate><tr><td><%# Eval("id") %></td><td><%# Eval("sname") %></td><td><%# Eval("sdate", "{0:dd-MMM-yyyy}") %></td><td><%# Eval("sshots") %></td><td><%# Eval("sscene") %></td><td><%# Eval("sframes") %></td><td><%# Eval("shotstatus") %></td><td><%# Eval("startedon") %></td><td><%# Eval("completedon") %></td><td><%# Eval("approval1") %></td><td><%# Eval("note") %></td><td><%# Eval("approval2") %></td>
                <td><a href="updateworkschedule.aspx?ID=<%# Eval("id") %>">Update</a> <a href="deleteschedule.aspx?ID=<%# Eval("id") %>">Delete</a></td></tr></ItemTemplate>
            <FooterTemplate></table></FooterTemplate>
        </asp:Repeater>
    </form>
</asp:Content>
