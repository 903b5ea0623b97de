/*
 * Abstract base that only holds a settable RestSharp client, assigned by callers.
 */
using RestSharp;

namespace RaldeNo.Services.Core.Repositories
{
    public abstract class Repository
    {
        public IRestClient Client { get; set; }
    }
}
