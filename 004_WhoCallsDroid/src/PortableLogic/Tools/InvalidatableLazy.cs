/*
 * A Lazy<T> that can be reset so the next read runs the factory again with the original
 * thread-safety mode.
 */
using System;

namespace WhoCalls.PortableLogic.Tools
{
    public class InvalidatableLazy<T>
    {
        public T Value
        {
            get { return _value.Value; }
        }

        public InvalidatableLazy(Func<T> valueFactory, bool isThreadSafe)
        {
            _isThreadSafe = isThreadSafe;
            _valueFactory = valueFactory;
            _value = new Lazy<T>(_valueFactory, isThreadSafe);
        }

        /// <summary>
        /// A value that was never created is left alone and raises no Invalidated event, so
        /// subscribers only hear about actually discarded values.
        /// </summary>
        public void Invalidate()
        {
            if (_value.IsValueCreated)
            {
                _value = new Lazy<T>(_valueFactory, _isThreadSafe);
                Invalidated?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler Invalidated;

        private bool _isThreadSafe;
        private Func<T> _valueFactory;
        private Lazy<T> _value;
    }
}
