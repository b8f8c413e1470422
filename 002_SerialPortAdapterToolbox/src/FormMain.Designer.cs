namespace Serial_Port_Adapter_Toolbox
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
        }
    }
}
