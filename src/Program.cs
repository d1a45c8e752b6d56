using Microsoft.Win32;
using System.Runtime.InteropServices;


namespace PowerFaultPatch
{
	class Program
	{
        [DllImport("coredll.dll")]
        public static extern int SetSystemPowerState(string psState, int StateFlags, int options);
        public const int POWER_STATE_RESET = 0x00800000;

        static void Main(string[] args)
		{

            RegistryKey main = Registry.LocalMachine;
            main = main.OpenSubKey("Drivers\\BuiltIn\\Power", true);
			main.SetValue("ChargeCapacity", 10700, RegistryValueKind.DWord); 
			
			System.Windows.Forms.MessageBox.Show("Update Complete.  Unit will now reset for change to take effect.", "PowerFaultPatch", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
			
            SetSystemPowerState(null, POWER_STATE_RESET, 0);

			}
    }
        }
