/*
 * Describes a UI command that wraps an Action, with a cancelable Executing event and an Executed
 * event. Its enabled and visible state can be reached both as properties and through show, hide,
 * enable and disable calls.
 */
using System;
using System.ComponentModel;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public interface IUICommand : ICommand
    {
        event CancelEventHandler Executing;
        event EventHandler Executed;
        Action Command { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        void Show();
        void Hide();
        void Enable();
        void Disable();
        bool IsVisible();
        bool IsEnabled();
    }
}
