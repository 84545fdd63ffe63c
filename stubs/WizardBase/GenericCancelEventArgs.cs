// Stand-in for WizardBase.GenericCancelEventArgs<T> and GenericCancelEventHandler<T> (an outside
// wizard component that cannot be had): cancelable event arguments carrying a value.
using System.ComponentModel;

namespace WizardBase
{
    public delegate void GenericCancelEventHandler<T>(object sender, GenericCancelEventArgs<T> tArgs);

    public class GenericCancelEventArgs<T> : CancelEventArgs
    {
        public GenericCancelEventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}
