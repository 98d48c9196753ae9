// Placeholder until these dialogs are written.
namespace TrackingANPR
{
    public class FormLogin : System.Windows.Forms.Form { }
    public class PopupChangePassword : System.Windows.Forms.Form { }
    public class FormOption : System.Windows.Forms.Form { }
    public class FormDiag : System.Windows.Forms.Form { public static FormDiag GetInstance() => null; }
    public class FormAbout : System.Windows.Forms.Form { }
}
