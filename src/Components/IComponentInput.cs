/*
 * Contract for an input component: initialize it from an ItemMaster, return an item ID and
 * validate its input.
 */
using System.Windows.Forms;

using Model;

namespace Components
{
    interface IComponentInput
    {
        void Initialize(ItemMaster itm);

        string ItemID();

        bool InputCheck();
    }
}
