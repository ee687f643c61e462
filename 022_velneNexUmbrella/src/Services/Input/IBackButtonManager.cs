using System;
using System.Reactive;
using System.Reactive.Concurrency;
using Uno;

namespace velneNex.Umbrella.Services.Input
{
    public interface IBackButtonManager
    {
        /// <summary>
        ///     Registers a handler for the back button press.
        /// </summary>
        /// <remarks>
        ///     It's very important the the yielded cancellation should be released ASAP
        ///     when the handler is no more valid or required.
        /// </remarks>
        IDisposable RegisterHandler(BackButtonHandlerPriority priority, IObservable<bool> getAndObserveCanHandle, ActionAsync handle, IScheduler dispatcher);
    }

    /// <summary>
    /// Keyboard values share the 0b0110001 bits with System (0b0001), so a keyboard trigger also
    /// tests positive for System with HasFlag.
    /// </summary>
    [Flags]
    public enum BackTriggers
    {
        /// <summary>
        /// Back trigger from operating system 
        /// Note: Only for ANDROID
        /// </summary>
        System = 0b0001,
        /// <summary>
        /// The device's back button; same as System.
        /// </summary>
        Device = System,
        /// <summary>
        /// Back trigger from Keyboard.
        /// </summary>
        Keyboard = 0b0111001,
        /// <summary>
        /// Back trigger from Keyboard - Mapped Button
        /// General: Esc
        /// </summary>
        KeyboardEscape = 0b0110001,
        /// <summary>
        /// Back trigger from Keyboard - Mapped Button
        /// General: XboxOne - Back, Mac - ⌘ + ⌫, iPad-Inch external keyboard)
        /// </summary>
        KeyboardGoBack = 0b0101001,
        /// <summary>
        /// Back trigger from mouse.
        /// </summary>
        Mouse = 0b0010,
        /// <summary>
        /// Union of Keyboard and Mouse bits, which already include System; equal to Keyboard |
        /// Mouse.
        /// </summary>
        All = 0b0111011
    }
}
