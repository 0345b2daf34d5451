#pragma warning disable 1591

namespace TestPersonalCenter.com.garsavo.study {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="synchronizeStudySoapBinding", Namespace="http://study.garsavo.com/services/synchronizeStudy")]
    public class SynchronizeStudyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback updateMachineInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback unbindUserMachineOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserNameByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserMachineByUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadEbbinghausInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadFunctionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadSynFunctionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadPubBookUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindUserMachineOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public SynchronizeStudyService() {
            this.Url = global::TestPersonalCenter.Properties.Settings.Default.TestPersonalCenter_com_garsavo_study_SynchronizeStudyService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event updateMachineInfoCompletedEventHandler updateMachineInfoCompleted;
        
        public event unbindUserMachineCompletedEventHandler unbindUserMachineCompleted;
        
        public event getUserNameByCodeCompletedEventHandler getUserNameByCodeCompleted;
        
        public event getUserMachineByUserNameCompletedEventHandler getUserMachineByUserNameCompleted;
        
        public event uploadEbbinghausInfoCompletedEventHandler uploadEbbinghausInfoCompleted;
        
        public event uploadFunctionInfoCompletedEventHandler uploadFunctionInfoCompleted;
        
        public event uploadSynFunctionInfoCompletedEventHandler uploadSynFunctionInfoCompleted;
        
        public event uploadPubBookUnitCompletedEventHandler uploadPubBookUnitCompleted;
        
        public event uploadBookCompletedEventHandler uploadBookCompleted;
        
        public event bindUserMachineCompletedEventHandler bindUserMachineCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("updateMachineInfoReturn")]
        public bool updateMachineInfo(string machineName, string machineNum) {
            object[] results = this.Invoke("updateMachineInfo", new object[] {
                        machineName,
                        machineNum});
            return ((bool)(results[0]));
        }
        
        public void updateMachineInfoAsync(string machineName, string machineNum) {
            this.updateMachineInfoAsync(machineName, machineNum, null);
        }
        
        public void updateMachineInfoAsync(string machineName, string machineNum, object userState) {
            if ((this.updateMachineInfoOperationCompleted == null)) {
                this.updateMachineInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateMachineInfoOperationCompleted);
            }
            this.InvokeAsync("updateMachineInfo", new object[] {
                        machineName,
                        machineNum}, this.updateMachineInfoOperationCompleted, userState);
        }
        
        private void OnupdateMachineInfoOperationCompleted(object arg) {
            if ((this.updateMachineInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateMachineInfoCompleted(this, new updateMachineInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("unbindUserMachineReturn")]
        public bool unbindUserMachine(string userName, string machineNum) {
            object[] results = this.Invoke("unbindUserMachine", new object[] {
                        userName,
                        machineNum});
            return ((bool)(results[0]));
        }
        
        public void unbindUserMachineAsync(string userName, string machineNum) {
            this.unbindUserMachineAsync(userName, machineNum, null);
        }
        
        public void unbindUserMachineAsync(string userName, string machineNum, object userState) {
            if ((this.unbindUserMachineOperationCompleted == null)) {
                this.unbindUserMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunbindUserMachineOperationCompleted);
            }
            this.InvokeAsync("unbindUserMachine", new object[] {
                        userName,
                        machineNum}, this.unbindUserMachineOperationCompleted, userState);
        }
        
        private void OnunbindUserMachineOperationCompleted(object arg) {
            if ((this.unbindUserMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unbindUserMachineCompleted(this, new unbindUserMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserNameByCodeReturn")]
        public string getUserNameByCode(string machineNum) {
            object[] results = this.Invoke("getUserNameByCode", new object[] {
                        machineNum});
            return ((string)(results[0]));
        }
        
        public void getUserNameByCodeAsync(string machineNum) {
            this.getUserNameByCodeAsync(machineNum, null);
        }
        
        public void getUserNameByCodeAsync(string machineNum, object userState) {
            if ((this.getUserNameByCodeOperationCompleted == null)) {
                this.getUserNameByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserNameByCodeOperationCompleted);
            }
            this.InvokeAsync("getUserNameByCode", new object[] {
                        machineNum}, this.getUserNameByCodeOperationCompleted, userState);
        }
        
        private void OngetUserNameByCodeOperationCompleted(object arg) {
            if ((this.getUserNameByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserNameByCodeCompleted(this, new getUserNameByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserMachineByUserNameReturn")]
        public string getUserMachineByUserName(string userName) {
            object[] results = this.Invoke("getUserMachineByUserName", new object[] {
                        userName});
            return ((string)(results[0]));
        }
        
        public void getUserMachineByUserNameAsync(string userName) {
            this.getUserMachineByUserNameAsync(userName, null);
        }
        
        public void getUserMachineByUserNameAsync(string userName, object userState) {
            if ((this.getUserMachineByUserNameOperationCompleted == null)) {
                this.getUserMachineByUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserMachineByUserNameOperationCompleted);
            }
            this.InvokeAsync("getUserMachineByUserName", new object[] {
                        userName}, this.getUserMachineByUserNameOperationCompleted, userState);
        }
        
        private void OngetUserMachineByUserNameOperationCompleted(object arg) {
            if ((this.getUserMachineByUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserMachineByUserNameCompleted(this, new getUserMachineByUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadEbbinghausInfoReturn")]
        public bool uploadEbbinghausInfo(string machineNum, string machineName, string publishName, string bookName, int recitetype, string unitNum, int wordNum, int eazyNum, int hardNum, System.DateTime firstStudyDate, string studyProgress, int holdWordNum, string memoryPercent, System.DateTime referenceReviewDate1, System.DateTime realReviewDate1, string studyProgress1, int holdWordNum1, string memoryPercent1, System.DateTime referenceReviewDate2, System.DateTime realReviewDate2, string studyProgress2, int holdWordNum2, string memoryPercent2, System.DateTime referenceReviewDate3, System.DateTime realReviewDate3, string studyProgress3, int holdWordNum3, string memoryPercent3, System.DateTime referenceReviewDate4, System.DateTime realReviewDate4, string studyProgress4, int holdWordNum4, string memoryPercent4, System.DateTime referenceReviewDate5, System.DateTime realReviewDate5, string studyProgress5, int holdWordNum5, string memoryPercent5) {
            object[] results = this.Invoke("uploadEbbinghausInfo", new object[] {
                        machineNum,
                        machineName,
                        publishName,
                        bookName,
                        recitetype,
                        unitNum,
                        wordNum,
                        eazyNum,
                        hardNum,
                        firstStudyDate,
                        studyProgress,
                        holdWordNum,
                        memoryPercent,
                        referenceReviewDate1,
                        realReviewDate1,
                        studyProgress1,
                        holdWordNum1,
                        memoryPercent1,
                        referenceReviewDate2,
                        realReviewDate2,
                        studyProgress2,
                        holdWordNum2,
                        memoryPercent2,
                        referenceReviewDate3,
                        realReviewDate3,
                        studyProgress3,
                        holdWordNum3,
                        memoryPercent3,
                        referenceReviewDate4,
                        realReviewDate4,
                        studyProgress4,
                        holdWordNum4,
                        memoryPercent4,
                        referenceReviewDate5,
                        realReviewDate5,
                        studyProgress5,
                        holdWordNum5,
                        memoryPercent5});
            return ((bool)(results[0]));
        }
        
        public void uploadEbbinghausInfoAsync(string machineNum, string machineName, string publishName, string bookName, int recitetype, string unitNum, int wordNum, int eazyNum, int hardNum, System.DateTime firstStudyDate, string studyProgress, int holdWordNum, string memoryPercent, System.DateTime referenceReviewDate1, System.DateTime realReviewDate1, string studyProgress1, int holdWordNum1, string memoryPercent1, System.DateTime referenceReviewDate2, System.DateTime realReviewDate2, string studyProgress2, int holdWordNum2, string memoryPercent2, System.DateTime referenceReviewDate3, System.DateTime realReviewDate3, string studyProgress3, int holdWordNum3, string memoryPercent3, System.DateTime referenceReviewDate4, System.DateTime realReviewDate4, string studyProgress4, int holdWordNum4, string memoryPercent4, System.DateTime referenceReviewDate5, System.DateTime realReviewDate5, string studyProgress5, int holdWordNum5, string memoryPercent5) {
            this.uploadEbbinghausInfoAsync(machineNum, machineName, publishName, bookName, recitetype, unitNum, wordNum, eazyNum, hardNum, firstStudyDate, studyProgress, holdWordNum, memoryPercent, referenceReviewDate1, realReviewDate1, studyProgress1, holdWordNum1, memoryPercent1, referenceReviewDate2, realReviewDate2, studyProgress2, holdWordNum2, memoryPercent2, referenceReviewDate3, realReviewDate3, studyProgress3, holdWordNum3, memoryPercent3, referenceReviewDate4, realReviewDate4, studyProgress4, holdWordNum4, memoryPercent4, referenceReviewDate5, realReviewDate5, studyProgress5, holdWordNum5, memoryPercent5, null);
        }
        
        public void uploadEbbinghausInfoAsync(string machineNum, string machineName, string publishName, string bookName, int recitetype, string unitNum, int wordNum, int eazyNum, int hardNum, System.DateTime firstStudyDate, string studyProgress, int holdWordNum, string memoryPercent, System.DateTime referenceReviewDate1, System.DateTime realReviewDate1, string studyProgress1, int holdWordNum1, string memoryPercent1, System.DateTime referenceReviewDate2, System.DateTime realReviewDate2, string studyProgress2, int holdWordNum2, string memoryPercent2, System.DateTime referenceReviewDate3, System.DateTime realReviewDate3, string studyProgress3, int holdWordNum3, string memoryPercent3, System.DateTime referenceReviewDate4, System.DateTime realReviewDate4, string studyProgress4, int holdWordNum4, string memoryPercent4, System.DateTime referenceReviewDate5, System.DateTime realReviewDate5, string studyProgress5, int holdWordNum5, string memoryPercent5, object userState) {
            if ((this.uploadEbbinghausInfoOperationCompleted == null)) {
                this.uploadEbbinghausInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadEbbinghausInfoOperationCompleted);
            }
            this.InvokeAsync("uploadEbbinghausInfo", new object[] {
                        machineNum,
                        machineName,
                        publishName,
                        bookName,
                        recitetype,
                        unitNum,
                        wordNum,
                        eazyNum,
                        hardNum,
                        firstStudyDate,
                        studyProgress,
                        holdWordNum,
                        memoryPercent,
                        referenceReviewDate1,
                        realReviewDate1,
                        studyProgress1,
                        holdWordNum1,
                        memoryPercent1,
                        referenceReviewDate2,
                        realReviewDate2,
                        studyProgress2,
                        holdWordNum2,
                        memoryPercent2,
                        referenceReviewDate3,
                        realReviewDate3,
                        studyProgress3,
                        holdWordNum3,
                        memoryPercent3,
                        referenceReviewDate4,
                        realReviewDate4,
                        studyProgress4,
                        holdWordNum4,
                        memoryPercent4,
                        referenceReviewDate5,
                        realReviewDate5,
                        studyProgress5,
                        holdWordNum5,
                        memoryPercent5}, this.uploadEbbinghausInfoOperationCompleted, userState);
        }
        
        private void OnuploadEbbinghausInfoOperationCompleted(object arg) {
            if ((this.uploadEbbinghausInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadEbbinghausInfoCompleted(this, new uploadEbbinghausInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadFunctionInfoReturn")]
        public bool uploadFunctionInfo(string machineName, string functionName, string machineNum, int studyTotalTime, System.DateTime studyDate) {
            object[] results = this.Invoke("uploadFunctionInfo", new object[] {
                        machineName,
                        functionName,
                        machineNum,
                        studyTotalTime,
                        studyDate});
            return ((bool)(results[0]));
        }
        
        public void uploadFunctionInfoAsync(string machineName, string functionName, string machineNum, int studyTotalTime, System.DateTime studyDate) {
            this.uploadFunctionInfoAsync(machineName, functionName, machineNum, studyTotalTime, studyDate, null);
        }
        
        public void uploadFunctionInfoAsync(string machineName, string functionName, string machineNum, int studyTotalTime, System.DateTime studyDate, object userState) {
            if ((this.uploadFunctionInfoOperationCompleted == null)) {
                this.uploadFunctionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadFunctionInfoOperationCompleted);
            }
            this.InvokeAsync("uploadFunctionInfo", new object[] {
                        machineName,
                        functionName,
                        machineNum,
                        studyTotalTime,
                        studyDate}, this.uploadFunctionInfoOperationCompleted, userState);
        }
        
        private void OnuploadFunctionInfoOperationCompleted(object arg) {
            if ((this.uploadFunctionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadFunctionInfoCompleted(this, new uploadFunctionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadSynFunctionInfoReturn")]
        public bool uploadSynFunctionInfo(string publishName, string bookName, string unitNum, string machineName, string functionName, string machineNum, int studyDegree, string studyProgress, System.DateTime studyDate) {
            object[] results = this.Invoke("uploadSynFunctionInfo", new object[] {
                        publishName,
                        bookName,
                        unitNum,
                        machineName,
                        functionName,
                        machineNum,
                        studyDegree,
                        studyProgress,
                        studyDate});
            return ((bool)(results[0]));
        }
        
        public void uploadSynFunctionInfoAsync(string publishName, string bookName, string unitNum, string machineName, string functionName, string machineNum, int studyDegree, string studyProgress, System.DateTime studyDate) {
            this.uploadSynFunctionInfoAsync(publishName, bookName, unitNum, machineName, functionName, machineNum, studyDegree, studyProgress, studyDate, null);
        }
        
        public void uploadSynFunctionInfoAsync(string publishName, string bookName, string unitNum, string machineName, string functionName, string machineNum, int studyDegree, string studyProgress, System.DateTime studyDate, object userState) {
            if ((this.uploadSynFunctionInfoOperationCompleted == null)) {
                this.uploadSynFunctionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadSynFunctionInfoOperationCompleted);
            }
            this.InvokeAsync("uploadSynFunctionInfo", new object[] {
                        publishName,
                        bookName,
                        unitNum,
                        machineName,
                        functionName,
                        machineNum,
                        studyDegree,
                        studyProgress,
                        studyDate}, this.uploadSynFunctionInfoOperationCompleted, userState);
        }
        
        private void OnuploadSynFunctionInfoOperationCompleted(object arg) {
            if ((this.uploadSynFunctionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadSynFunctionInfoCompleted(this, new uploadSynFunctionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadPubBookUnitReturn")]
        public bool uploadPubBookUnit(string publish, string book, int wordNum, int everyGroupNum, string picturePath, string units, string machineName, string machineNum) {
            object[] results = this.Invoke("uploadPubBookUnit", new object[] {
                        publish,
                        book,
                        wordNum,
                        everyGroupNum,
                        picturePath,
                        units,
                        machineName,
                        machineNum});
            return ((bool)(results[0]));
        }
        
        public void uploadPubBookUnitAsync(string publish, string book, int wordNum, int everyGroupNum, string picturePath, string units, string machineName, string machineNum) {
            this.uploadPubBookUnitAsync(publish, book, wordNum, everyGroupNum, picturePath, units, machineName, machineNum, null);
        }
        
        public void uploadPubBookUnitAsync(string publish, string book, int wordNum, int everyGroupNum, string picturePath, string units, string machineName, string machineNum, object userState) {
            if ((this.uploadPubBookUnitOperationCompleted == null)) {
                this.uploadPubBookUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadPubBookUnitOperationCompleted);
            }
            this.InvokeAsync("uploadPubBookUnit", new object[] {
                        publish,
                        book,
                        wordNum,
                        everyGroupNum,
                        picturePath,
                        units,
                        machineName,
                        machineNum}, this.uploadPubBookUnitOperationCompleted, userState);
        }
        
        private void OnuploadPubBookUnitOperationCompleted(object arg) {
            if ((this.uploadPubBookUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadPubBookUnitCompleted(this, new uploadPubBookUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("uploadBookReturn")]
        public bool uploadBook(string publishName, string bookName, int wordNum, int everyGroupNum) {
            object[] results = this.Invoke("uploadBook", new object[] {
                        publishName,
                        bookName,
                        wordNum,
                        everyGroupNum});
            return ((bool)(results[0]));
        }
        
        public void uploadBookAsync(string publishName, string bookName, int wordNum, int everyGroupNum) {
            this.uploadBookAsync(publishName, bookName, wordNum, everyGroupNum, null);
        }
        
        public void uploadBookAsync(string publishName, string bookName, int wordNum, int everyGroupNum, object userState) {
            if ((this.uploadBookOperationCompleted == null)) {
                this.uploadBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuploadBookOperationCompleted);
            }
            this.InvokeAsync("uploadBook", new object[] {
                        publishName,
                        bookName,
                        wordNum,
                        everyGroupNum}, this.uploadBookOperationCompleted, userState);
        }
        
        private void OnuploadBookOperationCompleted(object arg) {
            if ((this.uploadBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uploadBookCompleted(this, new uploadBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://webservice.study.garsavo.com", ResponseNamespace="http://study.garsavo.com/services/synchronizeStudy")]
        [return: System.Xml.Serialization.SoapElementAttribute("bindUserMachineReturn")]
        public bool bindUserMachine(string userName, string machineNum, int machineId, string machineName) {
            object[] results = this.Invoke("bindUserMachine", new object[] {
                        userName,
                        machineNum,
                        machineId,
                        machineName});
            return ((bool)(results[0]));
        }
        
        public void bindUserMachineAsync(string userName, string machineNum, int machineId, string machineName) {
            this.bindUserMachineAsync(userName, machineNum, machineId, machineName, null);
        }
        
        public void bindUserMachineAsync(string userName, string machineNum, int machineId, string machineName, object userState) {
            if ((this.bindUserMachineOperationCompleted == null)) {
                this.bindUserMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindUserMachineOperationCompleted);
            }
            this.InvokeAsync("bindUserMachine", new object[] {
                        userName,
                        machineNum,
                        machineId,
                        machineName}, this.bindUserMachineOperationCompleted, userState);
        }
        
        private void OnbindUserMachineOperationCompleted(object arg) {
            if ((this.bindUserMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindUserMachineCompleted(this, new bindUserMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void updateMachineInfoCompletedEventHandler(object sender, updateMachineInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class updateMachineInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal updateMachineInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void unbindUserMachineCompletedEventHandler(object sender, unbindUserMachineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class unbindUserMachineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal unbindUserMachineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void getUserNameByCodeCompletedEventHandler(object sender, getUserNameByCodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserNameByCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUserNameByCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void getUserMachineByUserNameCompletedEventHandler(object sender, getUserMachineByUserNameCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getUserMachineByUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getUserMachineByUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void uploadEbbinghausInfoCompletedEventHandler(object sender, uploadEbbinghausInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class uploadEbbinghausInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadEbbinghausInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void uploadFunctionInfoCompletedEventHandler(object sender, uploadFunctionInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class uploadFunctionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadFunctionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void uploadSynFunctionInfoCompletedEventHandler(object sender, uploadSynFunctionInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class uploadSynFunctionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadSynFunctionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void uploadPubBookUnitCompletedEventHandler(object sender, uploadPubBookUnitCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class uploadPubBookUnitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadPubBookUnitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void uploadBookCompletedEventHandler(object sender, uploadBookCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class uploadBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal uploadBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void bindUserMachineCompletedEventHandler(object sender, bindUserMachineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class bindUserMachineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal bindUserMachineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
