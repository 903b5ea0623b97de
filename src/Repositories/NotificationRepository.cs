/*
 * Sends a reply to a notification by posting the message id and response as JSON to an integration
 * endpoint, using the client inherited from the base repository.
 */
using RestSharp;

namespace RaldeNo.Services.Core.Repositories
{
    public class NotificationRepository : Repository, INotificationRepository 
    {
        public void AnswerNotification( string messageId, object response )
        {
            var request = new RestRequest( "api/integration/notifications", Method.POST );
            request.RequestFormat = DataFormat.Json;
            // The anonymous object's property names, MessageId and Response, become the JSON field
            // names.
            request.AddBody( new { MessageId = messageId, Response = response } );
            Client.Execute( request );
        }
    }

    public interface INotificationRepository
    {
        void AnswerNotification( string messageId, object response );
    }
}
