// Stands in for the host framework's base form: binding on load, the toolbar routing (Cut, Copy and Paste on the focused text box) and the launch options.
using System;
using System.Windows.Forms;
using Ice.Lib.Report;
using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;
        private UltraToolbarsManager toolbarsManager;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            transaction = trans;
        }

        public LaunchFormOptions LaunchFormOpts { get; set; }

        public string EpiGuid { get; set; }

        /// <summary>
        /// After the Load event handlers: adds the Process tool for ProcessArgs, binds the
        /// controls to the transaction's views, then OnFormLoaded() and SetDisplay().
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                if (LaunchFormOpts is ProcessArgs && toolbarsManager != null)
                {
                    EpiReportFunctions.AddTool(toolbarsManager, "ProcessTool", "Process");
                }
                if (transaction != null)
                {
                    EpiBinder.BindAll(this, transaction);
                    foreach (EpiDataView view in transaction.Views)
                    {
                        view.EpiDataChanged();
                    }
                }
                OnFormLoaded();
                SetDisplay();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        protected virtual void OnFormLoaded()
        {
        }

        protected virtual void SetDisplay()
        {
        }

        /// <summary>
        /// Takes the form's toolbars manager and routes its ToolClick. Images stay blank.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbarsManager = manager;
            manager.ToolClick += new ToolClickEventHandler(toolbarsManager_ToolClick);
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                CommitActiveControl();
                switch (e.Tool.Key)
                {
                    case "NewTool":
                        OnClickNew();
                        break;
                    case "SaveTool":
                        OnClickSave();
                        break;
                    case "DeleteTool":
                        OnClickDelete();
                        break;
                    case "UndoTool":
                        OnClickUndo();
                        break;
                    case "ClearTool":
                        OnClickClear();
                        break;
                    case "ExitTool":
                        Close();
                        break;
                    case "CutTool":
                    case "CopyTool":
                    case "PasteTool":
                        EditFocusedText(e.Tool.Key);
                        break;
                    default:
                        OnClickMiscTool(e.Tool.Key);
                        break;
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// The bound control being edited writes its value first, as when the user leaves it.
        /// </summary>
        private void CommitActiveControl()
        {
            IEpiBound bound = FocusedControl() as IEpiBound;
            if (bound != null && bound.Binder != null)
            {
                bound.Binder.Commit();
            }
        }

        /// <summary>
        /// The innermost active control.
        /// </summary>
        private Control FocusedControl()
        {
            Control active = ActiveControl;
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
            {
                active = ((ContainerControl)active).ActiveControl;
            }
            return active;
        }

        /// <summary>
        /// Cut, Copy and Paste take the focused text box's selection; elsewhere they do nothing.
        /// </summary>
        private void EditFocusedText(string toolKey)
        {
            TextBoxBase text = FocusedControl() as TextBoxBase;
            if (text == null)
            {
                return;
            }
            if (toolKey == "CutTool")
            {
                text.Cut();
            }
            else if (toolKey == "CopyTool")
            {
                text.Copy();
            }
            else
            {
                text.Paste();
            }
        }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickClear()
        {
        }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
        }
    }
}
