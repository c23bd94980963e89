namespace _SOLSAREL.admin {
    
    
    public partial class payslipupload {
    }
}
