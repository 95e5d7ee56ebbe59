namespace Bubbles.Mirolio.Games.WebService.HiscoreService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScoreEntry", Namespace="http://mirolio.net/")]
    public partial class ScoreEntry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int RankField;
        
        private int ScoreField;
        
        private string UsernameField;
        
        private System.DateTime DateField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Rank {
            get {
                return this.RankField;
            }
            set {
                if ((this.RankField.Equals(value) != true)) {
                    this.RankField = value;
                    this.RaisePropertyChanged("Rank");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Score {
            get {
                return this.ScoreField;
            }
            set {
                if ((this.ScoreField.Equals(value) != true)) {
                    this.ScoreField = value;
                    this.RaisePropertyChanged("Score");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime Date {
            get {
                return this.DateField;
            }
            set {
                if ((this.DateField.Equals(value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitScoreRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitScore", Namespace="http://mirolio.net/", Order=0)]
        public SubmitScoreRequestBody Body;
        
        public SubmitScoreRequest() {
        }
        
        public SubmitScoreRequest(SubmitScoreRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mirolio.net/")]
    public partial class SubmitScoreRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid gameId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string score;
        
        public SubmitScoreRequestBody() {
        }
        
        public SubmitScoreRequestBody(System.Guid gameId, string username, string score) {
            this.gameId = gameId;
            this.username = username;
            this.score = score;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubmitScoreResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitScoreResponse", Namespace="http://mirolio.net/", Order=0)]
        public SubmitScoreResponseBody Body;
        
        public SubmitScoreResponse() {
        }
        
        public SubmitScoreResponse(SubmitScoreResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mirolio.net/")]
    public partial class SubmitScoreResponseBody {
    }
}
namespace Bubbles.Mirolio.Games.WebService.HiscoreService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetScoreResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetScoreResponse", Namespace="http://mirolio.net/", Order=0)]
        public Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponseBody Body;
        
        public GetScoreResponse() {
        }
        
        public GetScoreResponse(Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetScoreRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetScore", Namespace="http://mirolio.net/", Order=0)]
        public Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequestBody Body;
        
        public GetScoreRequest() {
        }
        
        public GetScoreRequest(Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mirolio.net/")]
    public class GetScoreRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid gameId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int numberOfDays;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int numberOfEntries;
        
        public GetScoreRequestBody() {
        }
        
        public GetScoreRequestBody(System.Guid gameId, int numberOfDays, int numberOfEntries) {
            this.gameId = gameId;
            this.numberOfDays = numberOfDays;
            this.numberOfEntries = numberOfEntries;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mirolio.net/")]
    public class GetScoreResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public System.Collections.ObjectModel.ObservableCollection<Bubbles.Mirolio.Games.WebService.HiscoreService.ScoreEntry> GetScoreResult;
        
        public GetScoreResponseBody() {
        }
        
        public GetScoreResponseBody(System.Collections.ObjectModel.ObservableCollection<Bubbles.Mirolio.Games.WebService.HiscoreService.ScoreEntry> GetScoreResult) {
            this.GetScoreResult = GetScoreResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://mirolio.net/", ConfigurationName="Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap")]
    public interface HiScoreServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://mirolio.net/SubmitScore", ReplyAction="*")]
        System.IAsyncResult BeginSubmitScore(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreRequest request, System.AsyncCallback callback, object asyncState);
        
        Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreResponse EndSubmitScore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://mirolio.net/SubmitScoreWithData", ReplyAction="*")]
        System.IAsyncResult BeginSubmitScoreWithData(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequest request, System.AsyncCallback callback, object asyncState);
        
        Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataResponse EndSubmitScoreWithData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://mirolio.net/GetScore", ReplyAction="*")]
        System.IAsyncResult BeginGetScore(Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequest request, System.AsyncCallback callback, object asyncState);
        
        Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponse EndGetScore(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface HiScoreServiceSoapChannel : Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetScoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetScoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<Bubbles.Mirolio.Games.WebService.HiscoreService.ScoreEntry> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<Bubbles.Mirolio.Games.WebService.HiscoreService.ScoreEntry>)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HiScoreServiceSoapClient : System.ServiceModel.ClientBase<Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap>, Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap {
        
        private BeginOperationDelegate onBeginSubmitScoreDelegate;
        
        private EndOperationDelegate onEndSubmitScoreDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitScoreCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitScoreWithDataDelegate;
        
        private EndOperationDelegate onEndSubmitScoreWithDataDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitScoreWithDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetScoreDelegate;
        
        private EndOperationDelegate onEndGetScoreDelegate;
        
        private System.Threading.SendOrPostCallback onGetScoreCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> submitScoreCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> submitScoreWithDataCompleted;

        private System.EventHandler<GetScoreCompletedEventArgs> getScoreCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompleted;

        public HiScoreServiceSoapClient() {
        }
        
        public HiScoreServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HiScoreServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HiScoreServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HiScoreServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitScoreCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.submitScoreCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.submitScoreCompleted -= value;
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubmitScoreWithDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.submitScoreWithDataCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.submitScoreWithDataCompleted -= value;
            }
        }
        
        public event System.EventHandler<GetScoreCompletedEventArgs> GetScoreCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getScoreCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getScoreCompleted -= value;
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.openCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.openCompleted -= value;
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.closeCompleted += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.closeCompleted -= value;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap.BeginSubmitScore(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitScore(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitScore(System.Guid gameId, string username, string score, System.AsyncCallback callback, object asyncState) {
            Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreRequest inValue = new Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreRequest();
            inValue.Body = new Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreRequestBody();
            inValue.Body.gameId = gameId;
            inValue.Body.username = username;
            inValue.Body.score = score;
            return ((Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap)(this)).BeginSubmitScore(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreResponse Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap.EndSubmitScore(System.IAsyncResult result) {
            return base.Channel.EndSubmitScore(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void EndSubmitScore(System.IAsyncResult result) {
            ((Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap)(this)).EndSubmitScore(result);
        }
        
        private System.IAsyncResult OnBeginSubmitScore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid gameId = ((System.Guid)(inValues[0]));
            string username = ((string)(inValues[1]));
            string score = ((string)(inValues[2]));
            return this.BeginSubmitScore(gameId, username, score, callback, asyncState);
        }
        
        private object[] OnEndSubmitScore(System.IAsyncResult result) {
            this.EndSubmitScore(result);
            return null;
        }
        
        private void OnSubmitScoreCompleted(object state) {
            if ((this.submitScoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.submitScoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitScoreAsync(System.Guid gameId, string username, string score) {
            this.SubmitScoreAsync(gameId, username, score, null);
        }
        
        public void SubmitScoreAsync(System.Guid gameId, string username, string score, object userState) {
            if ((this.onBeginSubmitScoreDelegate == null)) {
                this.onBeginSubmitScoreDelegate = new BeginOperationDelegate(this.OnBeginSubmitScore);
            }
            if ((this.onEndSubmitScoreDelegate == null)) {
                this.onEndSubmitScoreDelegate = new EndOperationDelegate(this.OnEndSubmitScore);
            }
            if ((this.onSubmitScoreCompletedDelegate == null)) {
                this.onSubmitScoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitScoreCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitScoreDelegate, new object[] {
                        gameId,
                        username,
                        score}, this.onEndSubmitScoreDelegate, this.onSubmitScoreCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap.BeginSubmitScoreWithData(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitScoreWithData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSubmitScoreWithData(System.Guid gameId, string username, string score, string data, System.AsyncCallback callback, object asyncState) {
            Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequest inValue = new Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequest();
            inValue.Body = new Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequestBody();
            inValue.Body.gameId = gameId;
            inValue.Body.username = username;
            inValue.Body.score = score;
            inValue.Body.data = data;
            return ((Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap)(this)).BeginSubmitScoreWithData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataResponse Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap.EndSubmitScoreWithData(System.IAsyncResult result) {
            return base.Channel.EndSubmitScoreWithData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void EndSubmitScoreWithData(System.IAsyncResult result) {
            ((Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap)(this)).EndSubmitScoreWithData(result);
        }
        
        private System.IAsyncResult OnBeginSubmitScoreWithData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid gameId = ((System.Guid)(inValues[0]));
            string username = ((string)(inValues[1]));
            string score = ((string)(inValues[2]));
            string data = ((string)(inValues[3]));
            return this.BeginSubmitScoreWithData(gameId, username, score, data, callback, asyncState);
        }
        
        private object[] OnEndSubmitScoreWithData(System.IAsyncResult result) {
            this.EndSubmitScoreWithData(result);
            return null;
        }
        
        private void OnSubmitScoreWithDataCompleted(object state) {
            if ((this.submitScoreWithDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.submitScoreWithDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitScoreWithDataAsync(System.Guid gameId, string username, string score, string data) {
            this.SubmitScoreWithDataAsync(gameId, username, score, data, null);
        }
        
        public void SubmitScoreWithDataAsync(System.Guid gameId, string username, string score, string data, object userState) {
            if ((this.onBeginSubmitScoreWithDataDelegate == null)) {
                this.onBeginSubmitScoreWithDataDelegate = new BeginOperationDelegate(this.OnBeginSubmitScoreWithData);
            }
            if ((this.onEndSubmitScoreWithDataDelegate == null)) {
                this.onEndSubmitScoreWithDataDelegate = new EndOperationDelegate(this.OnEndSubmitScoreWithData);
            }
            if ((this.onSubmitScoreWithDataCompletedDelegate == null)) {
                this.onSubmitScoreWithDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitScoreWithDataCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitScoreWithDataDelegate, new object[] {
                        gameId,
                        username,
                        score,
                        data}, this.onEndSubmitScoreWithDataDelegate, this.onSubmitScoreWithDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap.BeginGetScore(Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScore(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetScore(System.Guid gameId, int numberOfDays, int numberOfEntries, System.AsyncCallback callback, object asyncState) {
            Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequest inValue = new Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequest();
            inValue.Body = new Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequestBody();
            inValue.Body.gameId = gameId;
            inValue.Body.numberOfDays = numberOfDays;
            inValue.Body.numberOfEntries = numberOfEntries;
            return ((Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap)(this)).BeginGetScore(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponse Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap.EndGetScore(System.IAsyncResult result) {
            return base.Channel.EndGetScore(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Collections.ObjectModel.ObservableCollection<Bubbles.Mirolio.Games.WebService.HiscoreService.ScoreEntry> EndGetScore(System.IAsyncResult result) {
            Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponse retVal = ((Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap)(this)).EndGetScore(result);
            return retVal.Body.GetScoreResult;
        }
        
        private System.IAsyncResult OnBeginGetScore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid gameId = ((System.Guid)(inValues[0]));
            int numberOfDays = ((int)(inValues[1]));
            int numberOfEntries = ((int)(inValues[2]));
            return this.BeginGetScore(gameId, numberOfDays, numberOfEntries, callback, asyncState);
        }
        
        private object[] OnEndGetScore(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Bubbles.Mirolio.Games.WebService.HiscoreService.ScoreEntry> retVal = this.EndGetScore(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetScoreCompleted(object state) {
            if ((this.getScoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getScoreCompleted(this, new GetScoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetScoreAsync(System.Guid gameId, int numberOfDays, int numberOfEntries) {
            this.GetScoreAsync(gameId, numberOfDays, numberOfEntries, null);
        }
        
        public void GetScoreAsync(System.Guid gameId, int numberOfDays, int numberOfEntries, object userState) {
            if ((this.onBeginGetScoreDelegate == null)) {
                this.onBeginGetScoreDelegate = new BeginOperationDelegate(this.OnBeginGetScore);
            }
            if ((this.onEndGetScoreDelegate == null)) {
                this.onEndGetScoreDelegate = new EndOperationDelegate(this.OnEndGetScore);
            }
            if ((this.onGetScoreCompletedDelegate == null)) {
                this.onGetScoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScoreCompleted);
            }
            base.InvokeAsync(this.onBeginGetScoreDelegate, new object[] {
                        gameId,
                        numberOfDays,
                        numberOfEntries}, this.onEndGetScoreDelegate, this.onGetScoreCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.openCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.openCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.closeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.closeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CloseAsync() {
            this.CloseAsync(null);
        }

        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap CreateChannel() {
            return new HiScoreServiceSoapClientChannel(this);
        }
        
        private class HiScoreServiceSoapClientChannel : ChannelBase<Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap>, Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap {
            
            public HiScoreServiceSoapClientChannel(System.ServiceModel.ClientBase<Bubbles.Mirolio.Games.WebService.HiscoreService.HiScoreServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSubmitScore(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SubmitScore", _args, callback, asyncState);
                return _result;
            }
            
            public Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreResponse EndSubmitScore(System.IAsyncResult result) {
                object[] _args = new object[0];
                Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreResponse _result = ((Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreResponse)(base.EndInvoke("SubmitScore", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubmitScoreWithData(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SubmitScoreWithData", _args, callback, asyncState);
                return _result;
            }
            
            public Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataResponse EndSubmitScoreWithData(System.IAsyncResult result) {
                object[] _args = new object[0];
                Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataResponse _result = ((Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataResponse)(base.EndInvoke("SubmitScoreWithData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetScore(Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetScore", _args, callback, asyncState);
                return _result;
            }
            
            public Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponse EndGetScore(System.IAsyncResult result) {
                object[] _args = new object[0];
                Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponse _result = ((Bubbles.Mirolio.Games.WebService.HiscoreService.GetScoreResponse)(base.EndInvoke("GetScore", _args, result)));
                return _result;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubmitScoreWithDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitScoreWithDataResponse", Namespace="http://mirolio.net/", Order=0)]
        public Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataResponseBody Body;
        
        public SubmitScoreWithDataResponse() {
        }
        
        public SubmitScoreWithDataResponse(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SubmitScoreWithDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubmitScoreWithData", Namespace="http://mirolio.net/", Order=0)]
        public Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequestBody Body;
        
        public SubmitScoreWithDataRequest() {
        }
        
        public SubmitScoreWithDataRequest(Bubbles.Mirolio.Games.WebService.HiscoreService.SubmitScoreWithDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://mirolio.net/")]
    public class SubmitScoreWithDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid gameId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string score;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string data;
        
        public SubmitScoreWithDataRequestBody() {
        }
        
        public SubmitScoreWithDataRequestBody(System.Guid gameId, string username, string score, string data) {
            this.gameId = gameId;
            this.username = username;
            this.score = score;
            this.data = data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SubmitScoreWithDataResponseBody {
        
        public SubmitScoreWithDataResponseBody() {
        }
    }
}
