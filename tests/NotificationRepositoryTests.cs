/*
 * Checks that answering a notification sends one POST to the integration notifications path with
 * the expected JSON body. A local HttpListener is started first, the call is made, and the
 * captured request's method, path and body are then compared.
 */
using System.IO;
using System.Net;
using RaldeNo.Services.Core.Entities;
using RaldeNo.Services.Core.Repositories;
using RestSharp;
using Xunit;

public class NotificationRepositoryTests
{
    [Fact]
    public void AnswerNotificationPostsJson()
    {
        var listener = new HttpListener();
        listener.Prefixes.Add( "http://127.0.0.1:5871/" );
        listener.Start();
        // Requested before the call so the incoming request is captured.
        var context = listener.GetContextAsync();
        var repository = new NotificationRepository { Client = new RestClient( "http://127.0.0.1:5871" ) { Timeout = 2000 } };
        repository.AnswerNotification( "m1", new CmWebAdditionalInformation { IdReservation = 7 } );
        // Fails if no request arrives within five seconds.
        Assert.True( context.Wait( 5000 ) );
        var request = context.Result.Request;
        Assert.Equal( "POST", request.HttpMethod );
        Assert.Equal( "/api/integration/notifications", request.Url.AbsolutePath );
        // IdGuest is never set yet appears as 0.
        Assert.Equal( "{\"MessageId\":\"m1\",\"Response\":{\"IdReservation\":7,\"IdGuest\":0}}", new StreamReader( request.InputStream ).ReadToEnd() );
        listener.Stop();
    }
}
