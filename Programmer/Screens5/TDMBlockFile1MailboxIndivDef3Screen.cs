/*
 * Shows a grid of up to 120 numbered rows, each exposing five string items stored in the database
 * under TDM class (2, 2), group 2. The constructor sets the caption, a read-only "#" row header
 * and one binder per item. GetDataSource builds the row objects, or none when the item 28 key is
 * absent from the metadata. Each row object keeps only its id, the database and its keys. Every
 * read or write goes straight to the database entry.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;

namespace Programmer.Screens5
{
    public class TDMBlockFile1MailboxIndivDef3Screen : AbstractGridScreen
    {
        public TDMBlockFile1MailboxIndivDef3Screen()
        {
            CaptionText = "Mailbox Individual Definition Screen";
            // The row header maps to Network.ID, so it shows each row's number, which cannot be
            // edited.
            DataGridTextBoxColumn IDGridColumn = new DataGridTextBoxColumn();
            IDGridColumn.HeaderText = "#";
            IDGridColumn.MappingName = "ID";
            IDGridColumn.ReadOnly = true;
            IDGridColumn.Width = 45;
            RowHeaderStyle = IDGridColumn;
            // Each binder pairs the row-1 key of an item with the Network property of the same
            // number. Network rows build the same keys with their own id in place of that 1.
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, 1, 28), "Item28"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, 1, 35), "Item35"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, 1, 36), "Item36"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, 1, 37), "Item37"));
            Binders.Add(new ColumnBindingDescriptor(new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, 1, 38), "Item38"));
        }

        protected override IList GetDataSource(Database database)
        {
            // Only the row-1 key of item 28 is checked. If the metadata lacks it, an empty array
            // is returned and the grid shows no rows.
            if (database.Metadata[new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, 1, 28)] != null)
            {
                // Index i gives row id i + 1, so ids run from 1 to 120, matching the row part of
                // the binder keys.
                int MAX = 120;
                Network[] Network = new Network[MAX];
                for (int i = 0; i < MAX; i++)
                    Network[i] = new Network(i + 1, database);
                return Network;
            }
            else
                return new Network[0];
        }

        /// <summary>
        /// One grid row. It holds keys rather than values, so the grid always reads current
        /// database contents.
        /// </summary>
        private class Network : IObjectID
        {
            public Network(int id, Database db)
            {
                _id = id;
                _db = db;
                // The keys are built once per row. For example, id 5 gives row index 5 for items
                // 28, 35, 36, 37 and 38.
                _item28 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, id, 28);
                _item35 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, id, 35);
                _item36 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, id, 36);
                _item37 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, id, 37);
                _item38 = new Key(new ClassID(PelbetroBlock.TDM, 2, 2), 2, id, 38);
            }

            private readonly int _id;
            private readonly Database _db;

            public int ID
            {
                get
                {
                    return _id;
                }
            }

            private readonly Key _item28;
            private readonly Key _item35;
            private readonly Key _item36;
            private readonly Key _item37;
            private readonly Key _item38;

            public string Item28
            {
                get
                {
                    // The value is element 0 of the entry under this key. The setter writes
                    // through the same indexer.
                    return _db[_item28][0];
                }
                set
                {
                    _db[_item28][0] = value;
                }
            }

            public string Item35
            {
                get
                {
                    return _db[_item35][0];
                }
                set
                {
                    _db[_item35][0] = value;
                }
            }

            public string Item36
            {
                get
                {
                    return _db[_item36][0];
                }
                set
                {
                    _db[_item36][0] = value;
                }
            }

            public string Item37
            {
                get
                {
                    return _db[_item37][0];
                }
                set
                {
                    _db[_item37][0] = value;
                }
            }

            public string Item38
            {
                get
                {
                    return _db[_item38][0];
                }
                set
                {
                    _db[_item38][0] = value;
                }
            }
        }
    }
}
