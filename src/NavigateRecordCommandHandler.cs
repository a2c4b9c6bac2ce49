/*
 * Intercepts the print control's PageSetup command and marks it handled without doing anything
 * else; every other command leaves the handled flag unchanged.
 */
using DevExpress.XtraPrinting;

namespace BrilaRia
{
    class NavigateRecordCommandHandler : ICommandHandler
    {
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled)
        {
            if (!CanHandleCommand(command, printControl)) return;
            handled = true;
        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl)
        {
            // HandleCommand uses this check too, so overriding it changes which commands get
            // claimed.
            return command == PrintingSystemCommand.PageSetup;
        }
    }
}
