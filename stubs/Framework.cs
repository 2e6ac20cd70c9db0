// Stand-in for the client framework (Renlera.Framework) that the full client links: the entity
// marker, the base user control and the header/list controller bases with their public flows.
using System.Data;
using System.Windows.Forms;

namespace Renlera.Framework
{
    /// <summary>Marker of the entities handed to the server.</summary>
    public interface IDataEntity
    {
    }

    /// <summary>Base of the module's main control.</summary>
    public class BaseUserControl : UserControl
    {
    }

    /// <summary>Header controller: the steps a header form fills in, and the flows that run them.</summary>
    public abstract class HdCtrlAbs
    {
        protected IDataEntity m_dataEntity;

        protected abstract void GetPKEntity(BaseUserControl p_baseControl);
        protected abstract void GetEntity(BaseUserControl p_baseControl);
        protected abstract void ShowData(DataTable[] dataTable, BaseUserControl p_baseControl);
        protected abstract void SetToolBar(BaseUserControl p_baseControl);
        protected abstract string GetDeclData(BaseUserControl p_baseControl);
        protected abstract void SetFocus(BaseUserControl p_baseControl);
        protected abstract bool DiffSaveData(int p_iType, BaseUserControl p_baseControl);
        public abstract void NewData(BaseUserControl p_baseControl);
        public abstract bool CheckDataValid(BaseUserControl p_baseControl);
        public abstract bool DeclareData(int p_iType, BaseUserControl p_baseControl);

        /// <summary>New: empty form, toolbar, focus on the first box.</summary>
        public void AddNew(BaseUserControl p_baseControl)
        {
            NewData(p_baseControl);
            SetToolBar(p_baseControl);
            SetFocus(p_baseControl);
        }

        /// <summary>Save: check the form, take its entity, save what differs.</summary>
        public bool SaveData(int p_iType, BaseUserControl p_baseControl)
        {
            if (!CheckDataValid(p_baseControl))
                return false;
            GetEntity(p_baseControl);
            return DiffSaveData(p_iType, p_baseControl);
        }

        /// <summary>Show: the data on the form, then the toolbar.</summary>
        public void Display(DataTable[] dataTable, BaseUserControl p_baseControl)
        {
            ShowData(dataTable, p_baseControl);
            SetToolBar(p_baseControl);
        }
    }

    /// <summary>List controller: the steps an item form fills in, and the save and delete flows.</summary>
    public abstract class ListCtrlAbs
    {
        protected IDataEntity m_dataEntity;

        protected abstract void GetEntity(BaseUserControl p_baseControl);
        protected abstract bool DiffSaveData(int p_iType, BaseUserControl p_baseControl);
        protected abstract bool DiffDelData(int p_iType, BaseUserControl p_baseControl);
        public abstract void SetFocus(BaseUserControl p_baseControl);
        public abstract void NewData(BaseUserControl p_baseControl);
        public abstract bool CheckDataValid(BaseUserControl p_baseControl);

        public bool SaveData(int p_iType, BaseUserControl p_baseControl)
        {
            return CheckDataValid(p_baseControl) && DiffSaveData(p_iType, p_baseControl);
        }

        public bool DelData(int p_iType, BaseUserControl p_baseControl)
        {
            return DiffDelData(p_iType, p_baseControl);
        }
    }
}
