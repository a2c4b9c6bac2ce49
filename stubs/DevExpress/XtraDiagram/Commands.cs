// Stand-in for the DevExpress WinForms library, which can't be had here: diagram commands.
// DiagramCommands runs a command id: a handler registered with RegisterHandlerEx wins, else an
// extended command (GetExtendedCommands) with that id, else a built-in. The built-ins that work
// are QuickPrint, the pointer tool and FitToPage; every other engine command (undo, clipboard,
// fonts, page presets, layouts, export menu...) is not rebuilt and can't execute.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram.Commands
{
    public struct DiagramCommandId : IEquatable<DiagramCommandId>
    {
        readonly int id;
        public DiagramCommandId(int id) { this.id = id; }
        public bool Equals(DiagramCommandId other) => id == other.id;
        public override bool Equals(object obj) => obj is DiagramCommandId other && Equals(other);
        public override int GetHashCode() => id;
        public static bool operator ==(DiagramCommandId a, DiagramCommandId b) => a.id == b.id;
        public static bool operator !=(DiagramCommandId a, DiagramCommandId b) => a.id != b.id;
        public override string ToString() => id.ToString();
    }

    public abstract class XtraDiagramCommand
    {
        protected XtraDiagramCommand(DiagramControl diagram, DiagramCommandId id) { Diagram = diagram; Id = id; }
        protected DiagramControl Diagram { get; }
        public DiagramCommandId Id { get; }
        public abstract void Execute();
        public virtual bool CanExecute() => true;
    }

    public abstract class SimpleXtraDiagramCommand : XtraDiagramCommand
    {
        protected SimpleXtraDiagramCommand(DiagramControl diagram, DiagramCommandId id) : base(diagram, id) { }
    }

    /// <summary>Makes its tool the active one; its bar item shows checked while CheckTool says so.</summary>
    public abstract class DiagramSelectToolBaseCommand : XtraDiagramCommand
    {
        protected DiagramSelectToolBaseCommand(DiagramControl diagram, DiagramCommandId id) : base(diagram, id) { }
        protected abstract DiagramTool GetCommandParameter();
        protected abstract bool CheckTool(DiagramTool item);
        public override void Execute() => Diagram.OptionsBehavior.ActiveTool = GetCommandParameter();
        internal bool IsChecked() => CheckTool(Diagram.OptionsBehavior.ActiveTool);
    }

    public class DiagramCommandsBase
    {
        public static readonly DiagramCommandId QuickPrintCommand = new DiagramCommandId(1);
        internal static readonly DiagramCommandId SelectPointerToolCommand = new DiagramCommandId(2);
        internal static readonly DiagramCommandId FitToPageCommand = new DiagramCommandId(3);
        /// <summary>The id of every engine command that is not rebuilt here.</summary>
        internal static readonly DiagramCommandId UnavailableCommand = new DiagramCommandId(-1);
    }

    public class DiagramCommands : DiagramCommandsBase
    {
        protected readonly DiagramControl diagram;
        readonly Dictionary<DiagramCommandId, Tuple<Action<DiagramControl, Action>, Func<DiagramControl, Func<bool>, bool>>> handlers =
            new Dictionary<DiagramCommandId, Tuple<Action<DiagramControl, Action>, Func<DiagramControl, Func<bool>, bool>>>();
        List<XtraDiagramCommand> extended;

        public DiagramCommands(DiagramControl diagram) { this.diagram = diagram; }

        protected virtual IEnumerable<XtraDiagramCommand> GetExtendedCommands() => Enumerable.Empty<XtraDiagramCommand>();

        public void RegisterHandlers(Action<DiagramCommands> registrator, bool updateBarItems = true) => registrator(this);

        /// <summary>execute gets the default action, canExecute the default test.</summary>
        public void RegisterHandlerEx(DiagramCommandId id, Action<DiagramControl, Action> execute, Func<DiagramControl, Func<bool>, bool> canExecute) =>
            handlers[id] = Tuple.Create(execute, canExecute);

        XtraDiagramCommand Extended(DiagramCommandId id) =>
            (extended ?? (extended = GetExtendedCommands().ToList())).FirstOrDefault(c => c.Id == id);

        internal bool CanExecute(DiagramCommandId id) =>
            handlers.TryGetValue(id, out var h) && h.Item2 != null ? h.Item2(diagram, () => CanExecuteDefault(id)) : CanExecuteDefault(id);

        internal void Execute(DiagramCommandId id)
        {
            if (!CanExecute(id)) return;
            if (handlers.TryGetValue(id, out var h) && h.Item1 != null) h.Item1(diagram, () => ExecuteDefault(id));
            else ExecuteDefault(id);
        }

        internal bool IsChecked(DiagramCommandId id) => Extended(id) is DiagramSelectToolBaseCommand tool ? tool.IsChecked()
            : id == SelectPointerToolCommand && diagram.OptionsBehavior.ActiveTool == diagram.OptionsBehavior.PointerTool;

        bool CanExecuteDefault(DiagramCommandId id)
        {
            var command = Extended(id);
            if (command != null) return command.CanExecute();
            return id == QuickPrintCommand || id == SelectPointerToolCommand || id == FitToPageCommand;
        }

        void ExecuteDefault(DiagramCommandId id)
        {
            var command = Extended(id);
            if (command != null) command.Execute();
            else if (id == QuickPrintCommand) diagram.QuickPrint();
            else if (id == SelectPointerToolCommand) diagram.OptionsBehavior.ActiveTool = diagram.OptionsBehavior.PointerTool;
            else if (id == FitToPageCommand) diagram.FitToPage();
        }
    }
}
