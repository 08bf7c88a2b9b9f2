/*
 * Runs actions on the main window's dispatcher thread: BeginInvokeUIThread queues the action at
 * ContextIdle priority and returns at once, while the other two block the caller until it has run,
 * at Render and at the higher Send priority.
 */
using System;
using System.Windows;

namespace TalvoFen
{
    public class InvokeHelper
    {
        public static void BeginInvokeUIThread(Action a)
        {
            ModelContainer.GetContainer().GetMainWindow().Dispatcher.BeginInvoke(
                     System.Windows.Threading.DispatcherPriority.ContextIdle, a);
        }

        public static void InvokeUIThread(Action a)
        {
            ModelContainer.GetContainer().GetMainWindow().Dispatcher.Invoke(
                     System.Windows.Threading.DispatcherPriority.Render, a);
        }

        public static void InvokeUIThreadHighPriority(Action a)
        {
            ModelContainer.GetContainer().GetMainWindow().Dispatcher.Invoke(
                     System.Windows.Threading.DispatcherPriority.Send, a);
        }
    }
}
