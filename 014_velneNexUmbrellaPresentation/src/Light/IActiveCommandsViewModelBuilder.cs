/*
 * Lets a view model builder add active commands, each configured by a callback on an
 * IActiveCommandBuilder, exposes its parent IViewModelBuilder, and holds a default asynchronous
 * error handler taking an exception and a string.
 */
using System;
using System.Reactive.Concurrency;
using Uno;

namespace velneNex.Umbrella.Presentation.Light
{
    public interface IActiveCommandsViewModelBuilder
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        IViewModelBuilder ParentBuilder { get; }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        void AddCommand(Action<IActiveCommandBuilder> addCommandBuilder);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        ActionAsync<System.Exception, string> DefaultErrorHandler { get; set; }
    }
}
