/*
 * Base for responses that a worker posts to the main thread.
 */
namespace WhoCalls.Workers
{
    public abstract class ResponseMessage : Message { }
}
