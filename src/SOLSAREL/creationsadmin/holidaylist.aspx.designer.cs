namespace _SOLSAREL.creationsadmin {
    
    
    public partial class holidaylist {
    }
}
