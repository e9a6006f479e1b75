/*
 * Defines the nodes of a context action list. A ContextAction bundles a caption, check state, an
 * execution delegate and its rollback, and Execute passes them with an instruction to the
 * CommandManager held by the ContextInfo given at construction. A ContextActionSeparation carries
 * only a caption.
 */
using System;

namespace ZenteLor.Model.Context
{
    public class ContextAction : IContextActionNode
    {
        private bool _isCheckable;
        private bool _isChecked;
        private string _caption;
        private ContextInfo _contextInfo;
        private Action _execution;
        private Action _rollBack;
        private ControllerInstruction _instruction;
        /// <summary>
        /// Defaults to true; Execute itself does not read this flag.
        /// </summary>
        private bool _canExecute = true;

        public ContextAction(ContextInfo ci)
        {
            // The ContextInfo must have Controller set before Execute is called, since Execute
            // dereferences it without a check.
            _contextInfo = ci;
        }

        public bool IsCheckable
        {
            get { return _isCheckable; }
            set { _isCheckable = value; }
        }
        
        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public bool CanExecute
        {
            get { return _canExecute; }
            set { _canExecute = value; }
        }

        public Action Execution
        {
            get { return _execution; }
            set { _execution = value; }
        }

        public Action RollBack
        {
            get { return _rollBack; }
            set { _rollBack = value; }
        }

        public ControllerInstruction Instruction
        {
            get { return _instruction; }
            set { _instruction = value; }
        }

        public virtual void Execute()
        {
            // With no Instruction assigned, a brief instruction built from the "{{Edit}}" text is
            // used, so the controller never receives a null instruction.
            var theInstruction = Instruction ?? ControllerInstruction.BeBrief("{{Edit}}");
            _contextInfo.Controller.Execute(_execution, _rollBack, theInstruction);
        }
    }

    public class ContextActionSeparation : IContextActionNode
    {
        public ContextActionSeparation(string caption)
        {
            this.Caption = caption;
        }

        public string Caption
        { get; }
    }
}
