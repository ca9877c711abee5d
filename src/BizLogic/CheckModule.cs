/*
 * Checks every input component under a control collection and returns false if any of them fails.
 * It descends into Panel and GroupBox containers.
 */
using System.Windows.Forms;
using Components;

namespace BizLogic
{
	static class CheckModule
	{
		public static bool CheckChildren(Control.ControlCollection control)
		{
			bool result = true;

			// The loop never stops early, so every component's InputCheck runs even after one has
			// failed.
			foreach (var component in control)
			{
				// The branches are tried in order, so a control that matches IComponentInput is
				// not tested again by the later type checks.
				if (component is IComponentInput)
				{
					if (!((IComponentInput)component).InputCheck())
						result = false;
				}
				else if (component is Component_ChoicePanel)
				{
					if (!((Component_ChoicePanel)component).InputCheck())
						result = false;
				}
				else if (component is Component_InputRadioButton)
				{
					if (!((Component_InputRadioButton)component).InputCheck())
						result = false;
				}
				else if (component is Component_DateFromTo)
				{
					if (!((Component_DateFromTo)component).InputCheck())
						result = false;
				}
				//子供がいるものは再帰呼出し
				else if (component is Panel || component is GroupBox)
				{
					if (!CheckChildren(((Control)component).Controls))
						result = false;
				}
			}

			return result;
		}

	}
}
