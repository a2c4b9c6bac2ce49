// Stand-in for the DevExpress WinForms library, which can't be had here: the printing system's
// command routing that the print preview and NavigateRecordCommandHandler use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand { PageSetup }

    public interface IPrintControl { }

    public interface ICommandHandler
    {
        void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled);
        bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl);
    }

    public class PrintingSystem : Component
    {
        readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        PageSettings pageSettings;

        internal PageSettings PageSettings => pageSettings ?? (pageSettings = new PageSettings());

        public void AddCommandHandler(ICommandHandler handler) => handlers.Add(handler);

        // Handlers are asked in the order they were added; the default action runs only when
        // none of them took the command.
        public void ExecCommand(PrintingSystemCommand command)
        {
            bool handled = false;
            foreach (ICommandHandler h in handlers.ToArray())
            {
                if (h.CanHandleCommand(command, null)) h.HandleCommand(command, null, null, ref handled);
                if (handled) return;
            }
            if (command == PrintingSystemCommand.PageSetup)
                using (var dialog = new PageSetupDialog { PageSettings = PageSettings }) dialog.ShowDialog();
        }
    }
}
