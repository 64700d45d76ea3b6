/*
 * Builds a station call-forward screen from two nested parts: a form of three keyed fields docked
 * to the top, and a grid of four bound station columns that fills the space below it. The designer
 * adds both parts to this control and moves them to the front of its child list.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
//-----------------------------------
public class StationCallFwdScreen : AbstractMasterScreen
{
    private Class4Screen form;
    private StationFwdScreen stationScreen;

    private System.ComponentModel.Container components = null;

    //-----------------------------------
    public StationCallFwdScreen()
    {
        this.InitializeComponent();
    }

    //-------------------------------------------------
    protected override void Dispose(bool disposing)
    {
        // The designer code never creates a container, so components stays null here and only the
        // base disposal runs.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.form = new StationCallFwdScreen.Class4Screen();
        this.stationScreen = new StationCallFwdScreen.StationFwdScreen();
        ((System.ComponentModel.ISupportInitialize)(this.stationScreen)).BeginInit();
        this.SuspendLayout();
        //
        // form
        //
        this.form.AutoScroll = true;
        this.form.CaptionText = "";
        this.form.CaptionVisible = false;
        this.form.Dock = System.Windows.Forms.DockStyle.Top;
        this.form.FieldLabelsVisible = true;
        this.form.Location = new System.Drawing.Point(0, 0);
        this.form.Name = "form";
        this.form.Size = new System.Drawing.Size(576, 91);
        this.form.TabIndex = 1;
        //
        // stationScreen
        //
        this.stationScreen.AllowDrop = true;
        this.stationScreen.BackgroundColor = System.Drawing.SystemColors.Control;
        this.stationScreen.CaptionBackColor = System.Drawing.SystemColors.Control;
        this.stationScreen.CaptionForeColor = System.Drawing.SystemColors.ControlText;
        this.stationScreen.CaptionText = "Stations Call Forward";
        this.stationScreen.CaptionVisible = false;
        this.stationScreen.DataMember = "";
        this.stationScreen.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stationScreen.HeaderForeColor = System.Drawing.SystemColors.ControlText;
        this.stationScreen.Location = new System.Drawing.Point(0, 91);
        this.stationScreen.Name = "stationScreen";
        this.stationScreen.RowHeaderWidth = 48;
        this.stationScreen.Size = new System.Drawing.Size(576, 381);
        this.stationScreen.TabIndex = 2;
        //
        // StationCallFwdScreen
        //
        this.Controls.Add(this.stationScreen);
        this.Controls.Add(this.form);
        this.Name = "StationCallFwdScreen";
        this.Size = new System.Drawing.Size(576, 472);
        this.Controls.SetChildIndex(this.form, 0);
        this.Controls.SetChildIndex(this.stationScreen, 0);
        ((System.ComponentModel.ISupportInitialize)(this.stationScreen)).EndInit();
        this.ResumeLayout(false);

    }
	#endregion

    //-----------------------------------
    private sealed class Class4Screen : AbstractFormScreen
    {
        public Class4Screen()
            : base(new Key(4, 36),
            new Key(28, 41),
            new Key(28, 42))
        {
        }
    }
    //-----------------------------------
    private sealed class StationFwdScreen : StationAbstractScreen
    {
        public StationFwdScreen()
        {
            CaptionText = "Stations Call Forward";
			// Each binder pairs a database key with the property name the column shows; the
			// four-number keys add two values after the class and item.
			Binders.Add(new ColumnBindingDescriptor(new Key(10, 58), "Item58"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 73, 0, 1), "Item73_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 78, 0, 1), "Item78_1"));
            Binders.Add(new ColumnBindingDescriptor(new Key(10, 87), "Item87"));
        }
    }
}

}
