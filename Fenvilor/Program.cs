using System;
using System.ServiceModel;
using System.Messaging;

namespace Fenvilor
{
    public class Program
    {
        const string queueName = @".\private$\traderecording";

        public static void Main(string[] args)
        {
            // Create the transacted msmq queue if necessary.
            if (!MessageQueue.Exists(queueName))
            {
                MessageQueue.Create(queueName, true);
            }

            TradeRecorder service = new TradeRecorder();
            // Passing an instance rather than a type makes WCF serve every call with this one
            // object, which it accepts only for single-instance services.
            ServiceHost host = new ServiceHost(service);

            using (host)
            {
                host.Open();
                Console.WriteLine("The trade recording service is available.");
                // Blocks so the host stays open; any key ends the using block, which disposes and
                // closes the host.
                Console.ReadKey();
            }
        }
    }
}
