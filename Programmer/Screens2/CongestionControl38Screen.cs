/*
 * Presents the class 38 congestion control data as a form with one default editor per key: two
 * elements each for items 1, 2, 3, 5 and 6 and six for item 4, sixteen editors in all.
 */
using System.Windows.Forms;
using Programmer.Controls;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Models;

namespace Programmer.Screens2 {
    public class CongestionControl38Screen : AbstractFormScreen {
        public CongestionControl38Screen()
            : base(new IEditor[]{
                new DefaultEditor(new Key(38,1,1)),
                new DefaultEditor(new Key(38,1,2)),
                new DefaultEditor(new Key(38,2,1)),
                new DefaultEditor(new Key(38,2,2)),
                new DefaultEditor(new Key(38,3,1)),
                new DefaultEditor(new Key(38,3,2)),
                new DefaultEditor(new Key(38,4,1)),
                new DefaultEditor(new Key(38,4,2)),
                new DefaultEditor(new Key(38,4,3)),
                new DefaultEditor(new Key(38,4,4)),
                new DefaultEditor(new Key(38,4,5)),
                new DefaultEditor(new Key(38,4,6)),
                new DefaultEditor(new Key(38,5,1)),
                new DefaultEditor(new Key(38,5,2)),
                new DefaultEditor(new Key(38,6,1)),
                new DefaultEditor(new Key(38,6,2))
        }) {
            CaptionText = "Congestion Control Data";
        }
    }
}
