<%@ Page Title="Update Schedule" Language="C#" MasterPageFile="~/creationsadmin/CreationAdmin.Master" AutoEventWireup="true" CodeBehind="updateworkschedule.aspx.cs" Inherits="_SOLSAREL.creationsadmin.updateworkschedule" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Update Schedule</h2>
    <form id="leaveform" runat="server">
        <p>Animator: <asp:Label ID="lblName" runat="server"></asp:Label> | Date: <asp:Label ID="lblDate" runat="server"></asp:Label></p>
        <p>
            Shot<br />
            <asp:TextBox ID="txtshot" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtshot" ErrorMessage="Enter the shot" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Scene<br />
            <asp:TextBox ID="txtScene" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtScene" ErrorMessage="Enter the scene" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Frames<br />
            <asp:TextBox ID="txtFrames" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtFrames" ErrorMessage="Enter the frames" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Status<br />
            <asp:TextBox ID="txtStatus" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtStatus" ErrorMessage="Enter the status" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Started On<br />
            <asp:TextBox ID="txtFrom" runat="server"></asp:TextBox>
            (was: <asp:Label ID="lblstarted" runat="server"></asp:Label>)
            <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="txtFrom" ErrorMessage="Enter the started on" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Completed On<br />
            <asp:TextBox ID="txtTo" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtTo" ErrorMessage="Enter the completed on" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Approval 1<br />
            <asp:TextBox ID="txtApp1" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtApp1" ErrorMessage="Enter the approval 1" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Note<br />
            <asp:TextBox ID="txtNote" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtNote" ErrorMessage="Enter the note" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p>
            Approval 2<br />
            <asp:TextBox ID="txtApp2" runat="server"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="txtApp2" ErrorMessage="Enter the approval 2" ForeColor="Red"></asp:RequiredFieldValidator>
        </p>
        <p><asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_Click" /></p>
        <p><asp:Label ID="lblmsg" runat="server"></asp:Label> <a href="allworkschedule.aspx">Back to the work schedule</a></p>
    </form>
</asp:Content>
