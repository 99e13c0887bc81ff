/*
 * Defines the base message type with a session id and a nested generic worker that serves requests
 * on a dedicated long-running task. Callers queue requests with SendRequest. The worker loop takes
 * each one, first merging later queued requests into it through TryAggregate, and calls OnMessage
 * on the worker thread. During OnMessage, a subclass can call SendAsyncRespone. This copies the
 * current request's SessionId onto the response and posts OnAsyncRespone to the main thread. Stop
 * and Dispose end the loop once and cancel any blocking wait.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using WhoCalls.PortableLogic;

namespace WhoCalls.Workers
{
	public abstract class Message
	{
		/// <summary>
		/// Set on responses by the nested worker so that a response carries the id of the request
		/// it answers.
		/// </summary>
		public int SessionId { get; protected set; }

        protected Message()
		{
		}

        public abstract class Worker<TWorkerMessage, TResponseMessage> : IDisposable
            where TWorkerMessage : RequestMessage
            where TResponseMessage : ResponseMessage
        {
            private readonly BlockingCollection<TWorkerMessage> _messagesQueue = new BlockingCollection<TWorkerMessage>();
            private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
            private readonly Task _task;

            private readonly string _name;

            /// <summary>
            /// Volatile because Stop writes it on the caller's thread while the worker loop reads
            /// it.
            /// </summary>
            private volatile bool _stop;
            /// <summary>
            /// Non-null only while OnMessage runs, so SendAsyncRespone must be called from inside
            /// OnMessage.
            /// </summary>
            private TWorkerMessage _currentMessage;
            private bool _isDisposed;

            protected Worker()
            {
                _name = GetType().Name;
                var task = new Task(
                    ThreadMain,
                    _cancellationTokenSource.Token,
                    TaskCreationOptions.LongRunning);
                task.ConfigureAwait(false);
                _task = task;
                // The loop starts here, before any derived constructor body has run.
                task.Start();
            }

            public void SendRequest(TWorkerMessage message)
            {
                // Throws InvalidOperationException once Stop has called CompleteAdding.
                _messagesQueue.Add(message);
            }

            protected abstract void OnMessage(TWorkerMessage message);
            protected abstract void OnAsyncRespone(TResponseMessage message);

            protected CancellationToken CancellationToken
            {
                get { return _cancellationTokenSource.Token; }
            }

            protected void SendAsyncRespone(TResponseMessage message)
            {
                // Drops responses once shutdown has begun, so no callback reaches the main thread
                // after Stop.
                if (_messagesQueue.IsAddingCompleted || CancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Reads _currentMessage, which throws NullReferenceException if it is null outside
                // OnMessage.
                message.SessionId = _currentMessage.SessionId;

                Utils.BeginInvokeOnMainThread(() => OnAsyncRespone(message));
            }


            public void Stop(bool waitForCompletion = true, int millisecondsDelay = 100)
            {
                // Only the first call has any effect; later calls return at once.
                if (_isDisposed)
                {
                    return;
                }

                _isDisposed = true;

                // Makes the loop return at its next check; an OnMessage call already running
                // finishes first.
                _stop = true;
                _messagesQueue.CompleteAdding();

                var source = _cancellationTokenSource;
                // A delay of zero or less cancels at once, which interrupts a blocking Take. A
                // positive delay gives queued work that long before cancellation.
                if (millisecondsDelay <= 0)
                {
                    source.Cancel();
                    source.Dispose();
                }
                else
                {
                    source.CancelAfter(millisecondsDelay);
                }
                
                if (waitForCompletion)
                {
                    // Blocks the caller until ThreadMain has returned, and only then disposes the
                    // queue and token source.
                    _task.Wait();
                    _messagesQueue.Dispose();
                    source.Dispose();
                }
            }

            private void ThreadMain()
            {
                TWorkerMessage nextMessageCandidate = null;
                TWorkerMessage message = null;

                while (!_messagesQueue.IsCompleted)
                {
                    try
                    {
                        CancellationToken cancellationToken = _cancellationTokenSource.Token;

                        // Keeps going while a held candidate is waiting, even after the queue is
                        // marked complete.
                        while (nextMessageCandidate != null || !_messagesQueue.IsCompleted)
                        {
                            if (_stop)
                            {
                                Log.Message(GetType().Name + ": stopping message queue...", Severity.Debug);
                                return;
                            }

                            if (nextMessageCandidate != null)
                            {
                                message = nextMessageCandidate;
                                nextMessageCandidate = null;
                            }
                            else
                            {
                                // Blocks until an item arrives or the token is cancelled;
                                // cancellation throws OperationCanceledException, caught below.
                                message = _messagesQueue.Take(cancellationToken);
                            }

                            // Absorbs queued requests for as long as the current one accepts them.
                            // The first one it rejects is kept and handled on the next pass. For
                            // example, with queue A, B, C, if A absorbs B but rejects C, A is
                            // handled once and then C.
                            while (_messagesQueue.TryTake(out nextMessageCandidate) && message.TryAggregate(nextMessageCandidate)) {}

                            var activity = "Message: " + message;
                            Log.EnterMethod(activity);
                            _currentMessage = message;
                            OnMessage(message);
                            _currentMessage = null;
                            Log.LeaveMethod(activity);
                        }
                    }
                    catch (OperationCanceledException e)
                    {
                        Log.Message(GetType().Name + ": OperationCanceled. " + e.Message, Severity.Debug);
                    }

                    catch (Exception ex)
                    {
                        Log.Message("Exception has been occurred: " + ex, Severity.Debug);
                    }
                }
            }

            public virtual void Dispose()
            {
                // Cancels at once without waiting for the loop to finish.
                Stop(false, 0);
                GC.SuppressFinalize(this);
            }

        }
    }
}
