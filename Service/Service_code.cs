using System;
using System.ServiceModel;

namespace Service
{
    //Create the service contract and define the set of operations that will be exposed to the clients. 
    [ServiceContract]

    public class HelloWorldService
    {
        /// <summary>
        /// Clients always receive the same fixed string; the operation takes no input.
        /// </summary>
        [OperationContract]
        public string GetGreetings()
        {
            return "Hi Buddy!";
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            //Create a base adress complete with transport, MachineName and HTTP port number
            Uri httpAddress = new Uri("http://localhost:8085/HelloWorld");
            //Create a ServiceHost instance
            ServiceHost selfHost = new ServiceHost(typeof(HelloWorldService), httpAddress);
            // Open binds the HTTP listener on port 8085; it throws if the port is taken or the
            // process lacks permission to register the URL, so nothing after it runs.
            selfHost.Open();
            Console.WriteLine("Hello World Service is up.");
            Console.WriteLine("Press ENTER to exit.");
            // Blocks the main thread so the host stays open until Enter is pressed.
            Console.ReadLine();
            //Close the ServiceHost to shut down the service
            selfHost.Close();

        }
    }
}
