/*
 * Shows a form screen for five mailbox settings in class 2.2 of the TDMBlockFile1 block: control,
 * alarm, door access and two class-of-service items. Each uses leading key values 1, 1 and last
 * values 3, 4, 5, 11 and 12.
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Programmer.Controls;

namespace Programmer.Screens5
{
	public class TDMBlockFile1MailboxBasicDefScreen : AbstractFormScreen
	{
		public TDMBlockFile1MailboxBasicDefScreen()
            : base(
				new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 1, 1, 3),    // Mailbox Control
				new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 1, 1, 4),    // Mailbox Alarm
				new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 1, 1, 5),    // Mailbox Door Access
				new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 1, 1, 11),    // Class of Service 1
				new Key(new ClassID(PelbetroBlock.TDMBlockFile1, 2, 2), 1, 1, 12))    // Class of Service 2
		{
		}
	}	
}
