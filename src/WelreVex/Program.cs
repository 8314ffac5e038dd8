using System;
using System.Windows.Forms;

namespace WelreVex
{
    static class Program
    {
        public static AssetIdOption _AssetIdOption
        {
            get { return ConfigSettings.AssetOption; }
        }

        public static string CameraPattern
        {
            get { return ConfigSettings.CameraPattern; }
        }

        private static Settings ConfigSettings { get; set; }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string [] args)
        {
            // Create an instance of the core.
            Ixdalin.VideoSDK.Core oCore = new Ixdalin.VideoSDK.Core();
            // Make the VSDK run without Security
            // This ServiceCall may only be done at one point!
            ((Ixdalin.VideoSDK.GCALib.ISecurityProperties)oCore).SecurityProperties = 55;
            
            // Start the core.
            oCore.Startup();

            // initialize settings
            ConfigSettings = new Settings();

            // command line options
            const string argCamPattern = "/P:";
            const string argTestMode = "/T";

            foreach (string arg in args)
            {
                if (arg.StartsWith(argCamPattern))
                {
                    ConfigSettings.CameraPattern = arg.Substring(argCamPattern.Length);

                    ConfigSettings.AssetOption = AssetIdOption.VRMTRACKID;
                }

                else if (arg.StartsWith(argTestMode))
                {
                    ConfigSettings.AssetOption = AssetIdOption.VRMTRACKID;

#if DEBUG
                    System.Diagnostics.Debugger.Launch();
#endif
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CConfiguratorMainForm(ConfigSettings));

            //Try to force a free of the DLL after the form has closed.
            System.GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
            System.GC.WaitForPendingFinalizers();
            //Shutdown the Core.
            try
            {
                oCore.Shutdown(false);
            }
            catch { }
         

            //Release the core.
            oCore = null;
             
        }
    }
}
