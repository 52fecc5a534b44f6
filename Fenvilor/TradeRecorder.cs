using System;
using System.ServiceModel;

namespace Fenvilor
{
    [ServiceContract]
    public interface ITradeRecorder
    {
        // A queued endpoint takes only one-way operations.
        [OperationContract(IsOneWay = true)]
        void RecordTrade(string symbol, int quantity, decimal price);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class TradeRecorder : ITradeRecorder
    {
        // Runs in the transaction the trade is received in from the transactional queue.
        [OperationBehavior(TransactionScopeRequired = true, TransactionAutoComplete = true)]
        public void RecordTrade(string symbol, int quantity, decimal price)
        {
            Console.WriteLine("Trade recorded: {0} {1} at {2}", quantity, symbol, price);
        }
    }
}
