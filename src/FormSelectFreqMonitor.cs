namespace SolveLia
{
    public class FormSelectFreqMonitor : System.Windows.Forms.Form { }
}
