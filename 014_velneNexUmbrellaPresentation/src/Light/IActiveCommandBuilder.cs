/*
 * Describes one active command through write-only settings: a name, a factory from parameter to
 * can-execute observable, an asynchronous execute action that receives the parameter and an
 * IActiveCommandStatusProvider, and an asynchronous error handler. All members are hidden from
 * editor browsing.
 */
using velneNex.Umbrella.Presentation.ActiveCommands;
using System;
using Uno;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Disposables;

namespace velneNex.Umbrella.Presentation.Light
{
    using System.ComponentModel;

    public interface IActiveCommandBuilder
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        string CommandName { set; }
        [EditorBrowsable(EditorBrowsableState.Never)]
        Func<object, IObservable<bool>> CanExecuteObservableBuilder { set; }
        [EditorBrowsable(EditorBrowsableState.Never)]
        ActionAsync<object, IActiveCommandStatusProvider> ExecuteBuilder { set; }
        [EditorBrowsable(EditorBrowsableState.Never)]
        ActionAsync<System.Exception> ErrorHandlerBuilder { set; }
    }
}
