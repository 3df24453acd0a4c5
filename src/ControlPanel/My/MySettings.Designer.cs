using System.Runtime.CompilerServices;
using System.Threading;

namespace CP.My {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {

        private static bool addedHandler;

        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.SettingsBase.Synchronized(new MySettings())));

        private static object addedHandlerLockObject = RuntimeHelpers.GetObjectValue(new object());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e) {
            if (MyProject.Application.SaveMySettingsOnExit) {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default {
            get {
                if ((addedHandler == false)) {
                    bool cdsSyncLockTakenFlag = false;
                    try {
                        Monitor.Enter(addedHandlerLockObject, ref cdsSyncLockTakenFlag);
                        if ((addedHandler == false)) {
                            MyProject.Application.Shutdown += new Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                    finally {
                        if ((cdsSyncLockTakenFlag == true)) {
                            Monitor.Exit(addedHandlerLockObject);
                        }
                    }
                }
                return defaultInstance;
            }
        }
    }

    [Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal static class MySettingsProperty {

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::CP.My.MySettings Settings {
            get {
                return global::CP.My.MySettings.Default;
            }
        }
    }
}
