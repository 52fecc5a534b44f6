namespace Client {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class HelloWorldServiceProxy : System.ServiceModel.ClientBase<HelloWorldService>, HelloWorldService {
        public HelloWorldServiceProxy() {
        }

        public HelloWorldServiceProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HelloWorldServiceProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public HelloWorldServiceProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HelloWorldServiceProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetGreetings() {
            return base.Channel.GetGreetings();
        }
    }

    [System.ServiceModel.ServiceContractAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface HelloWorldService {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorldService/GetGreetings", ReplyAction="http://tempuri.org/HelloWorldService/GetGreetingsResponse")]
        string GetGreetings();
    }
}
