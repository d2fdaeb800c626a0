namespace MyAdmin.UpdateService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UniqueValue {
        
        private long uniqueIDField;
        
        private short applicationIDField;
        
        private long machineIDField;
        
        private string machineCodeField;
        
        private string companyNameField;
        
        private string branchNameField;
        
        private string codeField;
        
        private string modulesCodeField;
        
        private string code2Field;
        
        private System.DateTime trialDateField;
        
        private System.DateTime updateDateField;
        
        private byte statusField;
        
        public long UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        public short ApplicationID {
            get {
                return this.applicationIDField;
            }
            set {
                this.applicationIDField = value;
            }
        }
        
        public long MachineID {
            get {
                return this.machineIDField;
            }
            set {
                this.machineIDField = value;
            }
        }
        
        public string MachineCode {
            get {
                return this.machineCodeField;
            }
            set {
                this.machineCodeField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string BranchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string ModulesCode {
            get {
                return this.modulesCodeField;
            }
            set {
                this.modulesCodeField = value;
            }
        }
        
        public string Code2 {
            get {
                return this.code2Field;
            }
            set {
                this.code2Field = value;
            }
        }
        
        public System.DateTime TrialDate {
            get {
                return this.trialDateField;
            }
            set {
                this.trialDateField = value;
            }
        }
        
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        public byte Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PresentValue {
        
        private short applicationIDField;
        
        private string codeField;
        
        private string modulesField;
        
        private string code2Field;
        
        private System.DateTime dateField;
        
        private string currentVersionField;
        
        private bool controlOnlyField;
        
        public short ApplicationID {
            get {
                return this.applicationIDField;
            }
            set {
                this.applicationIDField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Modules {
            get {
                return this.modulesField;
            }
            set {
                this.modulesField = value;
            }
        }
        
        public string Code2 {
            get {
                return this.code2Field;
            }
            set {
                this.code2Field = value;
            }
        }
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public string CurrentVersion {
            get {
                return this.currentVersionField;
            }
            set {
                this.currentVersionField = value;
            }
        }
        
        public bool ControlOnly {
            get {
                return this.controlOnlyField;
            }
            set {
                this.controlOnlyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Machine {
        
        private string machineCodeField;
        
        private string companyNameField;
        
        private string branchNameField;
        
        private string computerNameField;
        
        private string cpuIDField;
        
        private string biosIDField;
        
        private string baseIDField;
        
        private string diskIDField;
        
        private string videoIDField;
        
        private string macIDField;
        
        public string MachineCode {
            get {
                return this.machineCodeField;
            }
            set {
                this.machineCodeField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string BranchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }
        
        public string ComputerName {
            get {
                return this.computerNameField;
            }
            set {
                this.computerNameField = value;
            }
        }
        
        public string CpuID {
            get {
                return this.cpuIDField;
            }
            set {
                this.cpuIDField = value;
            }
        }
        
        public string BiosID {
            get {
                return this.biosIDField;
            }
            set {
                this.biosIDField = value;
            }
        }
        
        public string BaseID {
            get {
                return this.baseIDField;
            }
            set {
                this.baseIDField = value;
            }
        }
        
        public string DiskID {
            get {
                return this.diskIDField;
            }
            set {
                this.diskIDField = value;
            }
        }
        
        public string VideoID {
            get {
                return this.videoIDField;
            }
            set {
                this.videoIDField = value;
            }
        }
        
        public string MacID {
            get {
                return this.macIDField;
            }
            set {
                this.macIDField = value;
            }
        }
    }
}
