namespace ServiceDB.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int startNum {
            get {
                return ((int)(this["startNum"]));
            }
            set {
                this["startNum"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool editOrderOnDblClk {
            get {
                return ((bool)(this["editOrderOnDblClk"]));
            }
            set {
                this["editOrderOnDblClk"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ordCloseAfterSave {
            get {
                return ((bool)(this["ordCloseAfterSave"]));
            }
            set {
                this["ordCloseAfterSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ordCloseAfterPrint {
            get {
                return ((bool)(this["ordCloseAfterPrint"]));
            }
            set {
                this["ordCloseAfterPrint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool repeatHl {
            get {
                return ((bool)(this["repeatHl"]));
            }
            set {
                this["repeatHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Thistle")]
        public global::System.Drawing.Color repeatHlCol {
            get {
                return ((global::System.Drawing.Color)(this["repeatHlCol"]));
            }
            set {
                this["repeatHlCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool timeHl {
            get {
                return ((bool)(this["timeHl"]));
            }
            set {
                this["timeHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSalmon")]
        public global::System.Drawing.Color timeHlCol {
            get {
                return ((global::System.Drawing.Color)(this["timeHlCol"]));
            }
            set {
                this["timeHlCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("14")]
        public int timeCount {
            get {
                return ((int)(this["timeCount"]));
            }
            set {
                this["timeCount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool acceptHl {
            get {
                return ((bool)(this["acceptHl"]));
            }
            set {
                this["acceptHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PapayaWhip")]
        public global::System.Drawing.Color acceptCol {
            get {
                return ((global::System.Drawing.Color)(this["acceptCol"]));
            }
            set {
                this["acceptCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool diagHl {
            get {
                return ((bool)(this["diagHl"]));
            }
            set {
                this["diagHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PaleGoldenrod")]
        public global::System.Drawing.Color diagCol {
            get {
                return ((global::System.Drawing.Color)(this["diagCol"]));
            }
            set {
                this["diagCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool soglHl {
            get {
                return ((bool)(this["soglHl"]));
            }
            set {
                this["soglHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PaleTurquoise")]
        public global::System.Drawing.Color soglCol {
            get {
                return ((global::System.Drawing.Color)(this["soglCol"]));
            }
            set {
                this["soglCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool waitHl {
            get {
                return ((bool)(this["waitHl"]));
            }
            set {
                this["waitHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSkyBlue")]
        public global::System.Drawing.Color waitCol {
            get {
                return ((global::System.Drawing.Color)(this["waitCol"]));
            }
            set {
                this["waitCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool workingHl {
            get {
                return ((bool)(this["workingHl"]));
            }
            set {
                this["workingHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGreen")]
        public global::System.Drawing.Color workingCol {
            get {
                return ((global::System.Drawing.Color)(this["workingCol"]));
            }
            set {
                this["workingCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool norepHl {
            get {
                return ((bool)(this["norepHl"]));
            }
            set {
                this["norepHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Thistle")]
        public global::System.Drawing.Color norepCol {
            get {
                return ((global::System.Drawing.Color)(this["norepCol"]));
            }
            set {
                this["norepCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool finishHl {
            get {
                return ((bool)(this["finishHl"]));
            }
            set {
                this["finishHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGreen")]
        public global::System.Drawing.Color finishCol {
            get {
                return ((global::System.Drawing.Color)(this["finishCol"]));
            }
            set {
                this["finishCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool closedHl {
            get {
                return ((bool)(this["closedHl"]));
            }
            set {
                this["closedHl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGray")]
        public global::System.Drawing.Color closedCol {
            get {
                return ((global::System.Drawing.Color)(this["closedCol"]));
            }
            set {
                this["closedCol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FilterSave {
            get {
                return ((bool)(this["FilterSave"]));
            }
            set {
                this["FilterSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterAccept {
            get {
                return ((bool)(this["FilterAccept"]));
            }
            set {
                this["FilterAccept"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterDiag {
            get {
                return ((bool)(this["FilterDiag"]));
            }
            set {
                this["FilterDiag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterSogl {
            get {
                return ((bool)(this["FilterSogl"]));
            }
            set {
                this["FilterSogl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterWaitparts {
            get {
                return ((bool)(this["FilterWaitparts"]));
            }
            set {
                this["FilterWaitparts"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterWorking {
            get {
                return ((bool)(this["FilterWorking"]));
            }
            set {
                this["FilterWorking"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterNorep {
            get {
                return ((bool)(this["FilterNorep"]));
            }
            set {
                this["FilterNorep"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterFinish {
            get {
                return ((bool)(this["FilterFinish"]));
            }
            set {
                this["FilterFinish"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FilterClosed {
            get {
                return ((bool)(this["FilterClosed"]));
            }
            set {
                this["FilterClosed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FilterDateChecked {
            get {
                return ((bool)(this["FilterDateChecked"]));
            }
            set {
                this["FilterDateChecked"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime FilterDateStart {
            get {
                return ((global::System.DateTime)(this["FilterDateStart"]));
            }
            set {
                this["FilterDateStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime FilterDateEnd {
            get {
                return ((global::System.DateTime)(this["FilterDateEnd"]));
            }
            set {
                this["FilterDateEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool showFlt {
            get {
                return ((bool)(this["showFlt"]));
            }
            set {
                this["showFlt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool showMenu {
            get {
                return ((bool)(this["showMenu"]));
            }
            set {
                this["showMenu"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Debug {
            get {
                return ((bool)(this["Debug"]));
            }
            set {
                this["Debug"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoFormat {
            get {
                return ((bool)(this["AutoFormat"]));
            }
            set {
                this["AutoFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReplaceIntlCode {
            get {
                return ((bool)(this["ReplaceIntlCode"]));
            }
            set {
                this["ReplaceIntlCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsLogin {
            get {
                return ((string)(this["SmsLogin"]));
            }
            set {
                this["SmsLogin"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsPwd {
            get {
                return ((string)(this["SmsPwd"]));
            }
            set {
                this["SmsPwd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsName {
            get {
                return ((string)(this["SmsName"]));
            }
            set {
                this["SmsName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsQuery {
            get {
                return ((string)(this["SmsQuery"]));
            }
            set {
                this["SmsQuery"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsTxt {
            get {
                return ((string)(this["SmsTxt"]));
            }
            set {
                this["SmsTxt"] = value;
            }
        }
    }
}
