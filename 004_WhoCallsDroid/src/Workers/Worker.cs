/*
 * Exposes the nested Message.Worker as a top-level type, adding no members.
 */
namespace WhoCalls.Workers
{
    public abstract class Worker<TWorkerMessage, TResponseMessage> : Message.Worker<TWorkerMessage, TResponseMessage>
        where TWorkerMessage : RequestMessage
        where TResponseMessage : ResponseMessage
    {
    }
}
