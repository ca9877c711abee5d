/*
 * TextBox subclass whose empty constructor keeps every inherited default.
 */
using System.Windows.Forms;
using Model;

namespace Components
{
	public class Component_TextBox : TextBox
	{


		public Component_TextBox()
		{

		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ResumeLayout(false);
		}
	}
}
