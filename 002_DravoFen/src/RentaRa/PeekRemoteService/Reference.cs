/*
 * A WCF client for the peek service. Its one operation, ping, carries no data either way, so a
 * call only shows whether the service answers.
 */
namespace RentaRa.PeekRemoteService {
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://peek.rentara/", ConfigurationName="PeekRemoteService.PeekManagerWS")]
    public interface PeekManagerWS {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        void ping();
    }
    
    public interface PeekManagerWSChannel : RentaRa.PeekRemoteService.PeekManagerWS, System.ServiceModel.IClientChannel {
    }
    
    public partial class PeekManagerWSClient : System.ServiceModel.ClientBase<RentaRa.PeekRemoteService.PeekManagerWS>, RentaRa.PeekRemoteService.PeekManagerWS {
        
        public PeekManagerWSClient() {
        }
        
        public void ping() {
            // A fault or a timeout surfaces here as an exception.
            base.Channel.ping();
        }
    }
}
