/*
 * Wraps an action in a not-yet-started Task that can be run repeatedly. RunNew replaces a finished
 * task (completed, faulted or canceled) with a fresh one. A call made while a run is in progress
 * awaits that run instead of starting another. The completion callback runs only for the caller
 * that started the run, and only if it finished without throwing, since an exception rethrown by
 * await skips it. RunSynchronously calls the action directly on the caller's thread without
 * touching the task. The generic variant does the same for a function and keeps its last result.
 */
using System;
using System.Threading.Tasks;

namespace WhoCalls.PortableLogic.Tools
{
    public class RerunnableTask
    {
        private Task _implementation;
        private Action _taskAction;
        private Action _onCompleted;

        public RerunnableTask(Action function)
        {
            _taskAction = function;
            _implementation = new Task(_taskAction);
        }

        public RerunnableTask(Action function, Action onCompleted)
        {
            _taskAction = function;
            _onCompleted = onCompleted;
            _implementation = new Task(_taskAction);
        }

        public async Task RunNew()
        {
            // The constructor's task is still in the Created state, so the first call starts it
            // without replacement.
            if (_implementation == null || _implementation.Status == TaskStatus.RanToCompletion || _implementation.Status == TaskStatus.Faulted || _implementation.Status == TaskStatus.Canceled)
            {
                _implementation = new Task(_taskAction);
            }

            if (_implementation.Status == TaskStatus.Created)
            {
                _implementation.Start();
                await _implementation;
                // Only the starting caller reaches this line; joiners in the else branch return
                // without invoking the callback.
                _onCompleted?.Invoke();
            }
            else
            {
                await _implementation;
            }
        }

        public void RunSynchronously()
        {
            _taskAction();
            _onCompleted?.Invoke();
        }
    }

    public class RerunnableTask<T>
    {
        /// <summary>
        /// Holds the last result stored by the starting caller of RunNew or by RunSynchronously; it
        /// is default(T) until one of them completes.
        /// </summary>
        public T CurrentResult => _taskResult;
        public TaskStatus Status => _implementation == null ? TaskStatus.Created : _implementation.Status;

        /// <summary>
        /// Set to false as soon as any run begins, including through RunSynchronously, even if that
        /// run later fails.
        /// </summary>
        public bool NeverStarted { get; private set; } = true;

        private T _taskResult;
        private Task<T> _implementation;
        private Func<T> _taskFunc;
        private Action _onCompleted;

        public RerunnableTask(Func<T> function)
        {
            _taskFunc = function;
            _implementation = new Task<T>(_taskFunc);
        }

        public RerunnableTask(Func<T> function, Action onCompleted)
        {
            _taskFunc = function;
            _onCompleted = onCompleted;
            _implementation = new Task<T>(_taskFunc);
        }

        public async Task<T> RunNew()
        {
            if (_implementation == null || _implementation.Status == TaskStatus.RanToCompletion || _implementation.Status == TaskStatus.Faulted || _implementation.Status == TaskStatus.Canceled)
            {
                _implementation = new Task<T>(_taskFunc);
            }

            if (_implementation.Status == TaskStatus.Created)
            {
                NeverStarted = false;
                _implementation.Start();
                _taskResult = await _implementation;
                _onCompleted?.Invoke();
            }
            else
            {
                // Callers joining a running task get its result directly; the starting caller is
                // the one that stores it in _taskResult.
                return await _implementation;
            }
            return _taskResult;
        }

        public void RunSynchronously()
        {
            NeverStarted = false;
            // Does not touch _implementation, so Status still reflects only task-based runs.
            _taskResult = _taskFunc();
            _onCompleted?.Invoke();
        }
    }
}
