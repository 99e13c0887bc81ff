/*
 * Base for worker requests; by default it merges no queued requests.
 */
namespace WhoCalls.Workers
{
    public abstract class RequestMessage : Message
    {
        public virtual bool TryAggregate(RequestMessage other)
        {
            return false;
        }

    }
}
