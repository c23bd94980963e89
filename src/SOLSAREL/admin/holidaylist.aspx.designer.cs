namespace _SOLSAREL.admin {
    
    
    public partial class holidaylist {
    }
}
