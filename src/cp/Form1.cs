/*
 * Extends the form's partial class with a flag and two integer fields.
 */
using System.Windows.Forms;



namespace cp
{
	public partial class Form1 : System.Windows.Forms.Form
    {
        bool mmsw;
		int x, y;

    }

}
