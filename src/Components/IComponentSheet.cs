/*
 * Contract for a sheet component: initialize it with a BookManager and an ISheetFormat, get its
 * data back, validate it and supply a ComponentRegister.
 */
using System.Windows.Forms;

using BizLogic;
using Model;

namespace Components
{
    interface IComponentSheet
    {
        ISheetFormat Sheet();

        void Initialize(BookManager mgr, ISheetFormat sheet);

        ISheetFormat GetData();

        bool InputCheck();

        ComponentRegister Register();
    }
}
