// Stand-in for the reporting engine's viewer actions, which no registry serves: only the members
// that this library calls.
using System;
using System.Windows.Forms;

namespace PerpetuumSoft.Reporting.Windows.Forms
{
    /// <summary>A report viewer command: its state, and Executing, which ExecuteAction raises.</summary>
    public class ViewerAction
    {
        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        public string Text { get; set; }

        public string ToolTip { get; set; }

        public bool ShowTextInToolBar { get; set; }

        public Keys Shortcut { get; set; }

        public event EventHandler Executing;

        public void ExecuteAction()
        {
            this.Executing?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Ties an action to a component: the derived class binds it and copies the state.</summary>
    public abstract class ActionBind
    {
        private ViewerAction action;

        public object Component { get; private set; }

        public ViewerAction Action
        {
            get { return this.action; }
            set
            {
                this.action = value;
                this.Update();
            }
        }

        public void SetComponent(object component)
        {
            this.Unbind();
            this.Component = component;
            this.Bind();
        }

        protected abstract void Bind();

        protected abstract void Unbind();

        public abstract void Update();
    }
}
