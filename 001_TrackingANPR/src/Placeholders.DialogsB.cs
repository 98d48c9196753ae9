// Placeholder until these dialogs are written.
namespace TrackingANPR
{
    public class FormPlate : System.Windows.Forms.Form { public static FormPlate GetInstance() => null; }
    public class FormPlateGroup : System.Windows.Forms.Form { }
    public class FormHistorySingle : System.Windows.Forms.Form { public static FormHistorySingle GetInstance() => null; }
    public class FormHistoryPairing : System.Windows.Forms.Form { public static FormHistoryPairing GetInstance() => null; }
}
