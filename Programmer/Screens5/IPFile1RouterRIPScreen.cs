/*
 * Edits two router settings through two radio-button pairs, each writing its caption text into a
 * pair of keys, plus two sub-screens of key editors. BindNavigationControls stores the database,
 * and it must run before the selectors or handlers, which all read _db. Binding and Refresh both
 * set the buttons from _key1 and _key3. Picking "Version 2" enables the authentication panel.
 * Picking "Enable" enables lan4, but only while the stored version is "Version 2".
 */
using System.Windows.Forms;
using Pelbetro.Data;
using Programmer.Controls;
using Pelbetro.DB;

namespace Programmer.Screens5
{
    public partial class IPFile1RouterRIPScreen : AbstractMasterScreen
    {
        public IPFile1RouterRIPScreen()
            : base()
        {
            InitializeComponent();

            // Only the second button of each pair gets a Tag, and the handlers treat a null Tag as
            // nothing to enable, so Version 1 and Disable leave the dependent controls off.
            rb1_2.Tag = panel1;
            rb2_2.Tag = lan4;

            // Each panel's Tag holds the key pair that its radio buttons write.
            navbar.Tag = new Key[] {_key1, _key2};
            panel1.Tag = new Key[] {_key3, _key4};
        }

        private Database _db;
        /// <summary>
        /// The keys within each pair differ only in their third argument; the handlers write the
        /// same text to both keys, while the selectors read only the first.
        /// </summary>
        private readonly Key _key1 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 1, 43);
        private readonly Key _key2 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 43);
        private readonly Key _key3 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 1, 44);
        private readonly Key _key4 = new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 44);

        protected override void BindNavigationControls(Database database)
        {
            _db = database;
            selectRadioButtonSet1();
            selectRadioButtonSet2();
        }

        protected override Key[] GetNavigationElements()
        {
            return new Key[] { _key1, _key2, _key3, _key4 };
        }

        private void selectRadioButtonSet1()
        {
            // The stored text is matched against the button captions, and any other value,
            // including empty, falls back to the first button. When a check state changes,
            // CheckedChanged fires and the handler writes that caption back to both keys.
            string ver = _db[_key1][0];
            if (rb1_1.Text == ver)
            {
                rb1_1.Checked = true;
                return;
            }

            if (rb1_2.Text == ver)
            {
                rb1_2.Checked = true;
                return;
            }

            rb1_1.Checked = true;
        }

        private void selectRadioButtonSet2()
        {
            string auth = _db[_key3][0];
            if (rb2_1.Text == auth)
            {
                rb2_1.Checked = true;
                return;
            }

            if (rb2_2.Text == auth)
            {
                rb2_2.Checked = true;
                return;
            }

            rb2_1.Checked = true;
        }

        public override void Refresh()
        {
            base.Refresh();
            selectRadioButtonSet1();
            selectRadioButtonSet2();
        }

        private void radioButtonSet1CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;

            // Dependent controls are disabled first and re-enabled only for the button that became
            // checked; the event for the button being unchecked only disables them.
            panel1.Enabled = false;
            lan4.Enabled = false;
            if (radioButton.Checked)
            {
                try
                {
                    // DeferWrites is paired with EndDeferWrites in the finally block, so deferral
                    // ends even if a write throws.
                    _db.DataSource.DeferWrites();
                    _db[_key1][0] = radioButton.Text;
                    _db[_key2][0] = radioButton.Text;
                }
                finally
                {
                    var panel = (Control)radioButton.Tag;
                    if (panel != null)
                    {
                        panel.Enabled = true;
                        // lan4 comes back only if authentication is already "Enable", so returning
                        // to Version 2 restores the sub-screen's earlier state.
                        if (_db[_key3][0] == "Enable")
                        {
                            lan4.Enabled = true;
                        }
                    }
                    _db.DataSource.EndDeferWrites();
                }
            }
        }

        private void radioButtonSet2CheckedChanged(object sender, System.EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;

            lan4.Enabled = false;
            if (radioButton.Checked)
            {
                try
                {
                    _db.DataSource.DeferWrites();
                    _db[_key3][0] = radioButton.Text;
                    _db[_key4][0] = radioButton.Text;
                }
                finally
                {
                    var panel = (Control)radioButton.Tag;
                    // Mirrors the version handler's check, so choosing the version and the
                    // authentication in either order yields the same enabled state.
                    if (panel != null && _db[_key1][0] == "Version 2")
                    {
                        panel.Enabled = true;
                    }
                    _db.DataSource.EndDeferWrites();
                }
            }
        }

        #region Sub-Screens

        /// <summary>
        /// Each sub-screen edits a key pair that differs only in its third argument, like the
        /// navigation key pairs.
        /// </summary>
        private sealed class Ethernet3Screen : AbstractFormScreen
        {
            public Ethernet3Screen()
                : base(new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 1, 42),
                                             new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 42)))
            {
            }
        }

        private sealed class Ethernet4Screen : AbstractFormScreen
        {
            public Ethernet4Screen()
                : base(new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 1, 45),
                                             new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 45)),
                       new MultipleKeyEditor(new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 1, 46),
                                             new Key(new ClassID(PelbetroBlock.IP, 1, 2), 21, 2, 46)))
            {
            }
        }

        #endregion
    }
}
