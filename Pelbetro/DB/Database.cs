/*
 * Puts metadata-driven access in front of an IElementStore. The indexer reads an element's bytes
 * through a Translation built from the store's version metadata, caches the resulting Element, and
 * subscribes it to one shared change handler. When a cached element reports a change, the handler
 * writes its unmapped bytes under the translated key to the data source and to every registered
 * sink, pushes the previous bytes onto the undo stack and clears redo. The bulk helpers assign
 * values between elements and then Refresh the destination from storage, while CopyFrom and CopyTo
 * move raw bytes key by key between stores of the same version. The default checks compare current
 * bytes or text against metadata defaults and append one formatted line per differing element to
 * the caller's StringBuilder.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;

using Pelbetro.Data;
using Pelbetro.Metadata;

using FENROREX.Primitives;

namespace Pelbetro.DB
{
    /// <summary>
    /// Represents a system database for a BCS.
    /// </summary>
    /// <pdf>8219_1322-HCU 1012-SYS</pdf>
    /// <remarks>
    /// Operations on this database are <em>not</em> thread-safe.  We seem
    /// not to need them to be, but beware until (if/when) we do.
    /// </remarks>
    public class Database
    {

        /// <summary>
        /// Picked from the store's version at construction. Every element lookup, item dimension
        /// and key enumeration in this class is resolved against it.
        /// </summary>
        private readonly DatabaseMetadata metadata_;
        /// <summary>
        /// Converts between the logical keys and bytes that Element uses and the real keys and
        /// bytes that stores hold. Reads map store bytes into element form, and writes unmap them
        /// back.
        /// </summary>
        private readonly Translation translator_;
        private IElementStore dataSource_;
        /// <summary>
        /// One delegate instance is attached to every element the indexer creates, so every cached
        /// element reports its changes to onElementChange.
        /// </summary>
        private readonly Element.ChangeCallback elementChangeCallback_;

        /// <summary>
        /// Extra stores that storeElement writes after the data source. Callers fill it through
        /// DataSinks.
        /// </summary>
        private readonly IList dataSinks_ = new ArrayList();

        // Security Hole: The caller can modify caches and undo stack through
        // an actual Element class.
        private readonly ElementCache cache_ = new ElementCache();
        /// <summary>
        /// Each entry is a copy of an element holding the bytes it had before a change. The 256 is
        /// only the initial capacity, so neither stack is bounded.
        /// </summary>
        private readonly Stack undo_ = new Stack(256);
        private readonly Stack redo_ = new Stack(256);

        private static readonly TraceSwitch tracing_ = new TraceSwitch(typeof(Database).FullName, "");

        /// <summary>
        /// The store must already report its Version, because the metadata and the translator are
        /// both chosen from it before any element is read.
        /// </summary>
        public Database(IElementStore storage)
        {
            dataSource_ = storage;

            metadata_ = Factory.GetDatabaseVersion(storage.Version);
            translator_ = new Translation(metadata_);

            elementChangeCallback_ = new Element.ChangeCallback(onElementChange);
        } // constructor Database

        /// <summary>
        /// On a cache miss, reads the element's mapped bytes from the data source, wraps them with
        /// their metadata and hooks the shared change handler. The element is cached before it is
        /// returned, so later lookups return the same instance and its changes reach storage and
        /// undo.
        /// </summary>
        public Element this[Key k]
        {
            get
            {
                Element answer = cache_[k];
                if (answer == null)
                {
                    byte[] raw = translator_.GetElementValue(k, dataSource_);
                    answer = new Element(k, raw, getElementMetadata(k));
                    answer.ValueChanged += elementChangeCallback_;
                    cache_[k] = answer;
                }
                return answer;
            }
        } // indexer this

        /// <summary>
        /// For a cached element, copies freshly read bytes over its existing Binary array in place,
        /// so holders of that instance see the stored value and no change event or undo entry is
        /// produced. Only raw.Length bytes are copied. An uncached key falls back to the indexer,
        /// which loads it fresh.
        /// </summary>
        public Element Refresh(Key k)
        {
            Element answer = cache_[k];
            if (answer != null)
            {
                byte[] raw = translator_.GetElementValue(k, dataSource_);
                Array.Copy(raw, answer.Binary, raw.Length);
                return answer;
            } // if the cached answer is null.
            else
            {
                return this[k];
            }
        }

        /// <summary>
        /// Imports every element selected by k from another store of the same version (class 0
        /// means all classes, item 0 means all items), writing raw bytes to the data source and
        /// updating cached copies.
        /// </summary>
        public void CopyFrom(IElementStore source, Key k)
        {
            visitElements(source, k, new ElementKeyAction(pasteElement));
        } // method CopyFrom

        /// <summary>
        /// Writes the buffer straight to the data source under k as given: no key translation, no
        /// cache update, no sinks and no undo entry.
        /// </summary>
        public void CopyFrom(byte[] buffer, Key k)
        {
            DataSource.SetElement(k, buffer);
        } // method CopyFrom

        /// <summary>
        /// Reads raw stored bytes for k and decodes them with the JIS text encoding, bypassing both
        /// the translator and element metadata.
        /// </summary>
        public string GetValueWithoutMetadataDefinition(Key k)
        {
            return TextEncoding.JIS.GetString(DataSource.GetElement(k));
        }

        /// <summary>
        /// Changes the raw bytes of an element, which is important for 
        /// manipulating station (directory) names, which do not follow the
        /// metadata.
        /// </summary>
        public void ChangeRawBytes(Element e, byte[] value)
        {
            // The caller's bytes are treated as store-form data and mapped into element form
            // before being copied over the element's Binary. storeElement then unmaps them again
            // for the stores, so no change event or undo entry is raised.
            value = translator_.MapElementValue(e.Key, value);
            Array.Copy(value, e.Binary, value.Length);
            storeElement(e);
        } // method ChangeRawBytes


        /// <summary>
        /// Exports the elements selected by k to destination as raw store bytes. The cache is left
        /// untouched.
        /// </summary>
        public void CopyTo(IElementStore destination, Key k)
        {
            visitElements(destination, k, new ElementKeyAction(copyElement));
        } // method CopyTo

        /// <summary>
        /// Copy element contents from one element to another, specifically
        /// used for the following scenarios:
        /// 1. RLIU switch on E2.
        /// Source: 1/1/0
        /// Dest: 1/1/1, 1/1/2
        /// 2. Analogue port switch on E2
        /// Source: 10/16/0
        /// Dest: 10/16/1, 10/16/2
        /// 3. DID group switch on E2
        /// Source: 5/14/0/0
        /// Dest: 5/14/1/0, 5/14/2/0
        /// 4. DND/Follow me/Speed dial switch on E3
        /// Source: 10/35/0/0
        /// Dest: 10/35/0/1, 10/35/0/2
        /// 5. Music On Hold copy from first announcement
        /// Source: 12/37/1-500
        /// Dest: 12/37/5-500
        /// </summary>
        public void CopySpecial(ClassID sourceClazz, int sourceItem, int sourceE1, int[] destinationE1)
        {
            // Indices start at 1, and a dimension of 0 or 1 counts as absent: the two-index loop
            // runs only when the column bound exceeds 1, and the one-index loop only when the row
            // bound does.
            int startRow = 1, maxRows = 0;
            int startCol = 1, maxCols = 0;
            ClassMetadata cm = this.Metadata.Classes[sourceClazz];
            foreach (int destE1 in destinationE1)
            {
                foreach (ItemMetadata im in cm.Items)
                {
                    // temporary workaround to exclude some elements from being copied
                    if (excludeFromCopy(cm.ID, im.ID))
                    {
                        continue;
                    }

                    // A sourceItem of -1 copies every item that is not excluded; any other value
                    // copies only that item.
                    if (sourceItem == -1 || (im.ID == sourceItem))
                    {
                        maxCols = 0;
                        maxRows = 0;
                        // Where the class adds no index of its own (key patterns, ACD tables), the
                        // first dimension is element 1 itself, so rows and columns come from the
                        // next two dimensions.
                        if (im.GetActualDimensions(0, 0, 0).Length == im.Dimensions.Length)
                        {
                            if (im.Dimensions.Length > 1)
                            {
                                maxRows = (im.Dimensions)[1];
                            }
                            if (im.Dimensions.Length > 2)
                            {
                                maxCols = (im.Dimensions)[2];
                            }
                        } // Element1Meaning.Program
                        else
                        {
                            if (im.Dimensions.Length > 0)
                            {
                                maxRows = (im.Dimensions)[0];
                            }
                            if (im.Dimensions.Length > 1)
                            {
                                maxCols = (im.Dimensions)[1];
                            }
                        } // Element1Meaning.User
                        // Example: an item with dimensions {5, 3} in the second branch gives
                        // maxRows 5 and maxCols 3, so 15 keys (E1, r, c) are copied with r from 1
                        // to 5 and c from 1 to 3. With {5, 1} only the five keys (E1, r) are
                        // copied.
                        if (maxCols > startCol)
                        {
                            for (int r = startRow; r <= maxRows; r++)
                            {
                                for (int c = startCol; c <= maxCols; c++)
                                {
                                    Key iKey = new Key(cm.ID, im.ID, sourceE1, r, c);
                                    Key rKey = new Key(cm.ID, im.ID, destE1, r, c);
                                    // Only positions that have source metadata are copied; the
                                    // destination key is assumed to exist with the same layout.
                                    if (getElementMetadata(iKey) != null)
                                    {
                                        Element iElement = this[iKey];
                                        Element rElement = this[rKey];
                                        rElement.Value = iElement.Value;
                                        // Assigning Value goes through the element, and Refresh
                                        // then re-reads the stored bytes so the cached destination
                                        // matches what storage now holds.
                                        Refresh(rKey);
                                    }
                                }
                            }
                        } // maxCols > startCol
                        else if (maxRows > startRow)
                        {
                            for (int r = startRow; r <= maxRows; r++)
                            {
                                Key iKey = new Key(cm.ID, im.ID, sourceE1, r);
                                Key rKey = new Key(cm.ID, im.ID, destE1, r);
                                if (getElementMetadata(iKey) != null)
                                {
                                    Element iElement = this[iKey];
                                    Element rElement = this[rKey];
                                    rElement.Value = iElement.Value;
                                    Refresh(rKey);
                                }
                            }
                        } // maxRows > startRow
                        else
                        {
                            Key iKey = new Key(cm.ID, im.ID, sourceE1);
                            Key rKey = new Key(cm.ID, im.ID, destE1);
                            if (getElementMetadata(iKey) != null)
                            {
                                Element iElement = this[iKey];
                                Element rElement = this[rKey];
                                rElement.Value = iElement.Value;
                                Refresh(rKey);
                            }
                        } // maxRows <= startRow
                    } // if copy the specific item or the whole class
                } // loop through each item in the class
            } // loop through each destination
        } // method CopySpecial

        /// <summary>
        /// Reports every element of the class whose stored bytes differ from the metadata default,
        /// one line per element. A sourceE1 of 0 or less builds keys without the element-1 index.
        /// </summary>
        public void CheckAgainstDefault(ClassID sourceClazz, int sourceE1, StringBuilder builder)
        {
            int startRow = 1, maxRows = 0;
            int startCol = 1, maxCols = 0;
            ClassMetadata cm = this.Metadata.Classes[sourceClazz];
            // A separate Translation over the same metadata supplies the default bytes for each
            // key.
            Translation translator = new Translation(this.Metadata);

            foreach (ItemMetadata im in cm.Items)
            {
                // temporary workaround to exclude some elements from being copied
                if (excludeFromCheckDefault(cm.ID, im.ID))
                {
                    continue;
                }

                maxCols = 0;
                maxRows = 0;
                // Unlike CopySpecial, the row and column dimensions are chosen here by the class's
                // Element1Meaning rather than by comparing actual and declared dimension counts.
                if (cm.Element1Meaning == Element1Meaning.Program)
                {
                    if (im.Dimensions.Length > 1)
                    {
                        maxRows = (im.Dimensions)[1];
                    }
                    if (im.Dimensions.Length > 2)
                    {
                        maxCols = (im.Dimensions)[2];
                    }
                } // Element1Meaning.Program
                else
                {
                    if (im.Dimensions.Length > 0)
                    {
                        maxRows = (im.Dimensions)[0];
                    }
                    if (im.Dimensions.Length > 1)
                    {
                        maxCols = (im.Dimensions)[1];
                    }
                } // Element1Meaning.User
                if (maxCols > startCol)
                {
                    for (int r = startRow; r <= maxRows; r++)
                    {
                        for (int c = startCol; c <= maxCols; c++)
                        {
                            // Example: for sourceE1 3 the key is (class, item, 3, r, c), and for
                            // sourceE1 0 it is (class, item, r, c).
                            Key iKey = sourceE1 > 0 ? 
                                            new Key(cm.ID, im.ID, sourceE1, r, c): new Key(cm.ID, im.ID, r, c);
                            if (getElementMetadata(iKey) != null)
                            {
                                // default element in bytes
                                byte[] iValueDefDefault = translator.GetElementDefault(iKey);
                                Element iElement = this[iKey];
                                byte[] iValueDefRaw = iElement.Binary;
                                // loop through each individual byte to compare default and raw data
                                for (int bi = 0; bi < iValueDefDefault.Length; bi++)
                                {
                                    // Only the first differing byte matters: one report line is
                                    // written and the break moves on to the next key. The current
                                    // bytes must be at least as long as the default bytes.
                                    if (iValueDefDefault[bi] != iValueDefRaw[bi])
                                    {
                                        StringBuilder valueRawText = new StringBuilder(1024);
                                        foreach (string n in iElement.Value)
                                        {
                                            valueRawText.AppendFormat("{0},", n);
                                        }
                                        // Drops the trailing comma left by the loop, so Value is
                                        // expected to hold at least one entry.
                                        valueRawText.Remove((valueRawText.Length - 1), 1);
                                        // Columns: key padded to 12 characters, element name to
                                        // 35, then the comma-joined current values and the default
                                        // bytes translated to text.
                                        builder.AppendFormat("{0,-12} {1,-35} : Current: {2,-15} Default: {3,-15}\r\n",
                                                        iKey.ToString(), iElement.Metadata.Name, valueRawText.ToString(),
                                                        iElement.GetDefaultBytesTranslated(iValueDefDefault));
                                        break;
                                    }
                                }
                            }
                        }
                    }
                } // maxCols > startCol
                else if (maxRows > startRow)
                {
                    for (int r = startRow; r <= maxRows; r++)
                    {
                        Key iKey = sourceE1 > 0 ? 
                                            new Key(cm.ID, im.ID, sourceE1, r) : new Key(cm.ID, im.ID, r);
                        ElementMetadata em = getElementMetadata(iKey);
                        if (em != null)
                        {
                            // default element in bytes
                            byte[] iValueDefDefault = translator.GetElementDefault(iKey);
                            Element iElement = this[iKey];
                            byte[] iValueDefRaw = iElement.Binary;
                            // special treatment for port's forwarding destination row number
                            if (em.FirstField != null && em.FirstField is PortIntegerMetadata)
                            {
                                // For elements whose first field is a PortIntegerMetadata, only
                                // the value that GetIntBits extracts with arguments 12, 12 is
                                // compared, so differences in any other bytes are not reported.
                                int rawDest = ByteArrays.LE.GetIntBits(iValueDefRaw, 12, 12);
                                int defaultDest = ByteArrays.LE.GetIntBits(iValueDefDefault, 12, 12);
                                if (rawDest != defaultDest)
                                {
                                    StringBuilder valueRawText = new StringBuilder(1024);
                                    foreach (string n in iElement.Value)
                                    {
                                        valueRawText.AppendFormat("{0},", n);
                                    }
                                    valueRawText.Remove((valueRawText.Length - 1), 1);
                                    builder.AppendFormat("{0,-12} {1,-35} : Current: {2,-15} Default: {3,-15}\r\n",
                                                    iKey.ToString(), iElement.Metadata.Name, valueRawText.ToString(),
                                                    iElement.GetDefaultBytesTranslated(iValueDefDefault));
                                }
                            } // special port forwarding checking
                            else
                            {
                                // loop through each individual byte to compare default and raw data
                                for (int bi = 0; bi < iValueDefDefault.Length; bi++)
                                {
                                    if (iValueDefDefault[bi] != iValueDefRaw[bi])
                                    {
                                        StringBuilder valueRawText = new StringBuilder(1024);
                                        foreach (string n in iElement.Value)
                                        {
                                            valueRawText.AppendFormat("{0},", n);
                                        }
                                        valueRawText.Remove((valueRawText.Length - 1), 1);
                                        builder.AppendFormat("{0,-12} {1,-35} : Current: {2,-15} Default: {3,-15}\r\n",
                                                        iKey.ToString(), iElement.Metadata.Name, valueRawText.ToString(),
                                                        iElement.GetDefaultBytesTranslated(iValueDefDefault));
                                        break;
                                    }
                                }
                            } // loop through everything else to check default
                        }
                    }
                } // maxRows > startRow
                else
                {
                    // Single-element items use the key with only the optional element-1 index, so
                    // a single-element item under sourceE1 0 is checked at (class, item).
                    Key iKey = sourceE1 > 0 ? new Key(cm.ID, im.ID, sourceE1) : new Key(cm.ID, im.ID);
                    ElementMetadata em = getElementMetadata(iKey);
                    if (em != null)
                    {
                        // default element in bytes
                        byte[] iValueDefDefault = translator.GetElementDefault(iKey);
                        Element iElement = this[iKey];
                        byte[] iValueDefRaw = iElement.Binary;
                        // special treatment for port's forwarding destination row number
                        if (em.FirstField != null && em.FirstField is PortIntegerMetadata)
                        {
                                int rawDest = ByteArrays.LE.GetIntBits(iValueDefRaw, 12, 12);
                                int defaultDest = ByteArrays.LE.GetIntBits(iValueDefDefault, 12, 12);
                                if (rawDest != defaultDest)
                                {
                                    StringBuilder valueRawText = new StringBuilder(1024);
                                    foreach (string n in iElement.Value)
                                    {
                                        valueRawText.AppendFormat("{0},", n);
                                    }
                                    valueRawText.Remove((valueRawText.Length - 1), 1);
                                    builder.AppendFormat("{0,-12} {1,-35} : Current: {2,-15} Default: {3,-15}\r\n",
                                                    iKey.ToString(), iElement.Metadata.Name, valueRawText.ToString(),
                                                    iElement.GetDefaultBytesTranslated(iValueDefDefault));
                                }
                        } // special port forwarding checking
                        else
                        {
                            // loop through each individual byte to compare default and raw data
                            for (int bi = 0; bi < iValueDefDefault.Length; bi++)
                            {
                                if (iValueDefDefault[bi] != iValueDefRaw[bi])
                                {
                                    StringBuilder valueRawText = new StringBuilder(1024);
                                    foreach (string n in iElement.Value)
                                    {
                                        valueRawText.AppendFormat("{0},", n);
                                    }
                                    valueRawText.Remove((valueRawText.Length - 1), 1);
                                    builder.AppendFormat("{0,-12} {1,-35} : Current: {2,-15} Default: {3,-15}\r\n",
                                                    iKey.ToString(), iElement.Metadata.Name, valueRawText.ToString(),
                                                    iElement.GetDefaultBytesTranslated(iValueDefDefault));
                                    break;
                                }
                            }
                        } // loop through everything else to check default
                    }
                } // maxRows <= startRow
            } // loop through each item in the class
        } // method CheckAgainstDefault

        /// <summary>
        /// Compares text rather than bytes, for items whose values are IP addresses, plain numbers
        /// or log settings. Returns without output when the class is not in this database's
        /// metadata.
        /// </summary>
        public void CheckAgainstDefaultCB_IPBlock(ClassID sourceClazz, StringBuilder builder)
        {
            int startRow = 1, maxRows = 0;
            int startCol = 1, maxCols = 0;
            ClassMetadata cm = this.Metadata.Classes[sourceClazz];
            if (cm == null)
            {
                return;
            }
            Translation translator = new Translation(this.Metadata);
            foreach (ItemMetadata im in cm.Items)
            {
                maxCols = 0;
                // The second bound defaults to 8 when the item declares fewer than two dimensions;
                // the first bound stays 0 when it declares none, in which case the outer loop
                // never runs.
                maxRows = 8;
                if (im.Dimensions.Length > 0)
                {
                    maxCols = (im.Dimensions)[0];
                }
                if (im.Dimensions.Length > 1)
                {
                    maxRows = (im.Dimensions)[1];
                }
                // The outer index runs from 1 to the item's first dimension, and the inner index
                // from 1 to its second dimension or 8. Example: dimensions {4} give keys (class,
                // item, r, c) for r from 1 to 4 and c from 1 to 8.
                if (maxRows > startCol)
                {
                    for (int r = startRow; r <= maxCols; r++)
                    {
                        for (int c = startCol; c <= maxRows; c++)
                        {
                            Key iKey = new Key(cm.ID, im.ID, r, c);
                            ElementMetadata em = getElementMetadata(iKey);
                            if (em != null)
                            {
                                // default element in bytes
                                byte[] iValueDefDefault = translator.GetElementDefault(iKey);
                                Element iElement = this[iKey];
                                // Only the first value string of the element is compared against
                                // the translated default.
                                string iValueDefRaw = iElement.Value[0];
                                string iValueDefRawTmp = iElement.GetDefaultBytesTranslated(iValueDefDefault);
                                // Both values blank in either padded IP layout, or both parsing to
                                // the same number, count as matching and are not reported.
                                if (!checkBlankIPAddress(iValueDefRaw, iValueDefRawTmp) &&
                                    !checkAllDigitsValue(iValueDefRaw, iValueDefRawTmp))
                                {
                                    // For class C/1/5 item 1, a difference is skipped unless the
                                    // default contains five comma-separated parts with one of them
                                    // equal to "Enable".
                                    if (cm.ID.Block == PelbetroBlock.C && cm.ID.FileNo == 1 && cm.ID.ClassNo == 5 && im.ID == 1)
                                    {
                                        if (checkForLogDisable(iValueDefRaw, iValueDefRawTmp))
                                        {
                                            continue;
                                        } // check for CCTV log disable 
                                    }
                                    // The remaining comparison is an exact ordinal string match,
                                    // so any spacing difference is reported. Columns are padded to
                                    // 15 and 55 characters here.
                                    if (iValueDefRaw != iValueDefRawTmp)
                                    {
                                        builder.AppendFormat("{0,-15} {1,-55} : Current: {2,-15} Default: {3,-15}\r\n",
                                                        iKey.ToString(), iElement.Metadata.Name, iValueDefRaw,
                                                        iValueDefRawTmp);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        } // method CheckAgainstDefaultCB_IPBlock

        /// <summary>
        /// Returns true only when both values split into four dotted parts and are both blank,
        /// where blank is all spaces or all zeros in the padded layout.
        /// </summary>
        private bool checkBlankIPAddress(string curValue, string defValue)
        {
            if (curValue.Split('.').Length != 4)
            {
                return false;
            }
            if (defValue.Split('.').Length != 4)
            {
                return false;
            }
            bool curValueContainsBlank =
                    curValue == "   .   .   .   " || curValue == "0  .0  .0  .0  ";
            bool defValueContainsBlank =
                    defValue == "   .   .   .   " || defValue == "0  .0  .0  .0  ";
            if (curValueContainsBlank && defValueContainsBlank)
            {
                return true;
            }
            return false;
        } // method checkBlankIPAddress

        /// <summary>
        /// Treats two values as equal when both parse as doubles under the current culture and the
        /// numbers match. Example: "007" and "7.0" both parse to 7 and count as equal, while an
        /// empty string fails to parse and gives false.
        /// </summary>
        private bool checkAllDigitsValue(string curValue, string defValue)
        {
            double curValueDouble;
            if (!double.TryParse(curValue, out curValueDouble))
            {
                return false;
            }
            double defValueDouble;
            if (!double.TryParse(defValue, out defValueDouble))
            {
                return false;
            }
            if (curValueDouble == defValueDouble)
            {
                return true;
            }
            return false;
        } // method checkAllDigitsValue

        /// <summary>
        /// Returns false only when the default splits on commas into exactly five parts and at
        /// least one part is "Enable". Any other shape, such as "Disable,Disable" or a single
        /// value, returns true.
        /// </summary>
        private bool checkForLogDisable(string curValue, string defValue)
        {
            string[] logDisable = defValue.Split(',');
            if (logDisable.Length == 5)
            {
                for (int i = 0; i < logDisable.Length; i++)
                {
                    if (logDisable[i] == "Enable")
                    {
                        return false;
                    }
                }
            }
            return true;
        } // method checkForLogDisable

        /// <summary>
        /// Does nothing unless the database has the item IsECS looks for.
        /// </summary>
        public void UpdateVMBoxWithStationExt()
        {
            if (IsECS())
            {
                // For each mailbox from 1 to the metadata's mailbox capacity, copies the station
                // extension at 10/2/i into 35/1/i, but only where 35/1/i has metadata.
                for (int vmBoxIndex = 1; vmBoxIndex <= this.Metadata.Capacity.MailBoxes; vmBoxIndex++)
                {
                    Key sMbxKey = new Key(10, 2, vmBoxIndex);
                    Key vMbxKey = new Key(35, 1, vmBoxIndex);
                    if (getElementMetadata(vMbxKey) != null)
                    {
                        Element sMbxElement = this[sMbxKey];
                        Element vMbxElement = this[vMbxKey];
                        // The assignment is followed by Refresh so the cached mailbox element
                        // reflects the stored bytes.
                        vMbxElement.Value = sMbxElement.Value;
                        Refresh(vMbxKey);
                    }
                }
            } // if (this.IsECS())
        } // method UpdateVMBoxWithStationExt

        /// <summary>
        /// Copies the source element to the same class, item and E2 under each destination E1. E3
        /// and E4 of the source are not carried into the destination key.
        /// </summary>
        public void KeyCopy(Key source, int[] destinationE1)
        {
            Key cKey;
            Element cElement, dElement;
            foreach (int curE1 in destinationE1)
            {
                cKey = new Key(source.Class, source.Item, curE1, source.E2);
                cElement = this[source];
                dElement = this[cKey];
                dElement.Value = cElement.Value;
                Refresh(cKey);
            }
        } // method KeyCopy

        /// <summary>
        /// Sets element (clazz, 1, patternNo, index) for each hashtable entry, whose key must be a
        /// boxed int and whose value a string array; any other type makes the cast throw.
        /// </summary>
        public void DefaultPattern(int clazz, int patternNo, Hashtable hash)
        {
            try
            {
                // Writes are deferred for the whole batch. The finally block ends deferral even if
                // a cast or assignment throws part way through.
                DataSource.DeferWrites();

                IDictionaryEnumerator idEnum = hash.GetEnumerator();
                // index 0 = mo value, index 1 = frid
                while (idEnum.MoveNext())
                {
                    // 7/78/x/1
                    int index = (int)idEnum.Key;
                    // Entries are applied in hashtable enumeration order, which is not guaranteed
                    // to follow the index order.
                    string[] values = (string[])idEnum.Value;
                    Key kFrid = new Key(clazz, 1, patternNo, index);
                    Element eFrid = this[kFrid];
                    eFrid.Value = values;
                    Refresh(kFrid);
                }
            }
            finally
            {
                DataSource.EndDeferWrites();
            }
        } // method DefaultPattern

        /// <summary>
        /// Returns the highest number found in the first value of 31/11/1 through 31/11/n, where n
        /// is the item's first dimension, capped at 15. Returns 0 for non-ECS databases or when the
        /// class or item is absent.
        /// </summary>
        public int GetNumberOfRemotes()
        {
            if (!this.IsECS())
            {
                return 0;
            }
            string rfDests = string.Empty;
            int remoteStationNo = 0;
            int remotes = 0;
            try
            {
                if (this.Metadata.Classes[31] != null && this.Metadata.Classes[31][11] != null)
                {
                    for (int count = 0; count < this.Metadata.Classes[31][11].Dimensions[0]; count++)
                    {
                        rfDests = this[new Key(31, 11, (count + 1))][0];
                        // A value that does not parse as an int throws, and the empty catch stops
                        // the scan there, keeping the maximum found so far. Example: values 3, 7,
                        // "", 9 return 7.
                        remoteStationNo = int.Parse(rfDests);
                        if (remoteStationNo > remotes)
                        {
                            remotes = remoteStationNo;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Example: a largest value of 20 returns 15; values of 0 or below return 0.
            return Math.Min(15, remotes);
        } // method GetNumberOfRemotes 

        /// <summary>
        /// Maps each logical key to its store key in order; the result has the same length as the
        /// input.
        /// </summary>
        public Key[] ToRealKeys(Key[] keys)
        {
            Key[] answer = new Key[keys.Length];
            for (int i = 0; i < keys.Length; i += 1)
            {
                answer[i] = translator_.ToRealKey(keys[i]);
            }
            return answer;
        }

        /// <summary>
        /// Delegates to the cache and returns its result unchanged.
        /// </summary>
        public bool PruneCache()
        {
            return cache_.Prune();
        }

        /// <summary>
        /// The database counts as ECS when class 1 in its metadata defines item 9.
        /// </summary>
        public bool IsECS()
        {
            return metadata_.Classes[1].Items[9] != null;
        }

        public DatabaseMetadata Metadata
        {
            get { return metadata_; }
        } // property Metadata

        /// <summary>
        /// Returns an empty array when the key's class or item is not in the metadata, rather than
        /// throwing.
        /// </summary>
        public Key[] GenerateElementKeys(Key k)
        {
            if (this.Metadata[k.Class] != null && this.Metadata[k.Class][k.Item] != null)
            {
                return GenerateElementKeys(this.Metadata[k.Class][k.Item]);
            }
            else
            {
                return new Key[0];
            }
        }

        public Key[] GenerateElementKeys(ItemMetadata item)
        {
            // The key set depends on the current port, station and trunk counts read from the
            // database, so it can change after those elements are edited.
            ItemKeys temp = new ItemKeys(item, TdmPortCount, StationCount, TrunkCount);
            return temp.ToArray();
        }

        /// <summary>
        /// False when the class or item is unknown. Otherwise the item decides, using the current
        /// port, station and trunk counts.
        /// </summary>
        public bool ContainsKey(Key k)
        {
            return (this.Metadata[k.Class] != null) && (this.Metadata[k.Class][k.Item] != null) &&
                this.Metadata[k.Class][k.Item].ContainsElement(k.E1, k.E2, k.E3, k.E4,
                TdmPortCount, StationCount, TrunkCount);
            
        } // method ContainsKey

        /// <summary>
        /// Returns the number of defined stations.
        /// </summary>
        public int StationCount
        {
            // Read through the indexer on every access; short.Parse throws if the first value of
            // 1/6 is not numeric, which also breaks every method that enumerates keys.
            get { return short.Parse(this[stationCountKey_][0]); }
        }

        /// <summary>
        /// Returns the number of defined trunks.
        /// </summary>
        public int TrunkCount
        {
            get { return short.Parse(this[trunkCountKey_][0]); }
        }

        /// <summary>
        /// Returns the number of defined ports.
        /// </summary>
        public int TdmPortCount
        {
            get { return short.Parse(this[portCountKey_][0]); }
        }

        /// <summary>
        /// Returns station ID based on the extension.
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        /// <remark>
        /// O(n): We can do this better by storing ExtToStaID in an array in
        /// Database, which is definitely the first thing I will go for if
        /// things get too slow (they're OK for small systems, though).
        /// The UI itself is quite slow with huge lists into listboxes.
        /// </remark>
        public int GetStationIdByExtension(string extension)
        {
            // 0 means not found, because station IDs start at 1. An empty extension returns 0
            // without scanning.
            if (extension == string.Empty)
            {
                return 0;
            }
            // StationCount is re-read and re-parsed on every loop iteration.
            for (int i = 1; i <= StationCount; i += 1)
            {
                Key k = new Key(10, 2, i);
                // Exact string match against the first value of 10/2/i, the same key
                // GetStationExtensionById reads; the first matching station wins.
                if (this[k][0] == extension) return i;
            }
            return 0;
        }

        /// <summary>
        /// Returns the extension for the station with the specified ID.
        /// </summary>
        public string GetStationExtensionById(int id)
        {
            // The id is used directly as the element-1 index, with no range check.
            return this[new Key(10, 2, id)][0];
        }


        /// <summary>
        /// True for either of the two Jaltetra country codes in the metadata version.
        /// </summary>
        public bool IsJaltetraBased
        {
            get { return metadata_.Version.Country == CountryCode.Jaltetra ||
                         metadata_.Version.Country == CountryCode.EtaaJaltetra; }
        }

        #region Undo and Redo

        /// <summary>
        /// Undo and Redo share one helper with the stacks swapped, so each step moves one entry
        /// from one stack to the other.
        /// </summary>
        public Element Undo()
        {
            return undo(undo_, redo_);
        }

        public Element Redo()
        {
            return undo(redo_, undo_);
        }

        public bool CanUndo
        {
            get { return undo_.Count > 0; }
        }

        public bool CanRedo
        {
            get { return redo_.Count > 0; }
        }

        /// <summary>
        /// Duplicate keys across undo entries collapse to one. The returned order follows the
        /// Hashtable, not the undo order.
        /// </summary>
        public Key[] GetUndoKeys()
        {
            Hashtable keyTable = new Hashtable(undo_.Count);
            foreach (Element e in undo_)
            {
                keyTable[e.Key] = null; // Does not matter, we only need the keys!
            }
            {
                Key[] keys = new Key[keyTable.Count];
                keyTable.Keys.CopyTo(keys, 0);
                return keys;
            }
        }
        #endregion

        public IElementStore DataSource
        {
            get { return dataSource_; }
        }

        public IList DataSinks
        {
            get { return dataSinks_; }
        }

        #region Utilities

        /// <summary>
        /// Returns null when the source stack is empty. Otherwise returns the cached element for
        /// the popped key, now holding the restored bytes.
        /// </summary>
        private Element undo(Stack undo, Stack redo)
        {
            if (undo.Count == 0) return null;
            
            Element medst = (Element)undo.Pop();
            Element target = this[medst.Key];
            // The current bytes are cloned before being overwritten, so the opposite stack keeps
            // an independent copy to step back to.
            redo.Push(new Element(target.Key, (byte[])target.Binary.Clone(), target.Metadata));
            // Copying into the cached element's array does not go through the change event, so
            // restoring does not push a new undo entry or clear redo.
            Array.Copy(medst.Binary, target.Binary, medst.Binary.Length);

            // The popped entry already holds the restored bytes under the same key, so storing it
            // writes the same value that the cached target now shows.
            storeElement(medst);

            return target;
        }

        /// <summary>
        /// Runs for every change reported by a cached element, with the bytes it had before the
        /// change.
        /// </summary>
        private void onElementChange(Element sender, byte[] old)
        { 
            storeElement(sender);
            undo_.Push(new Element(sender.Key, old, sender.Metadata));
            // Any new edit invalidates the redo history.
            redo_.Clear();
        }

        /// <summary>
        /// Resolves the element's metadata through class, then item, then the full key. The
        /// indexers decide what happens for an unknown class or item.
        /// </summary>
        private ElementMetadata getElementMetadata(Key k)
        {
            return metadata_[k.Class][k.Item][k];
        }

        /// <summary>
        /// Writes one element everywhere: the data source first, then each sink in list order, all
        /// under the same real key and unmapped bytes.
        /// </summary>
        private void storeElement(Element e)
        {
            Key k = e.Key;
            Key realKey = translator_.ToRealKey(k);
            byte[] v = translator_.UnmapElementValue(k, e.Binary);
            // A snapshot array is built so the data source sits at index 0 and the sinks from
            // index 1, letting one loop write them all.
            IElementStore[] sinks = new IElementStore[1 + DataSinks.Count];
            DataSinks.CopyTo(sinks, 1);
            sinks[0] = dataSource_;
            foreach (IElementStore store in sinks)
            {
                store.SetElement(realKey, v);
            }
        } // method storeElement

        /// <summary>
        /// Class IDs used by the exclusion checks; the hex values are 4, 10, 11, 19, 20 and 21.
        /// </summary>
        private static readonly ClassID _04 = new ClassID(0x04);

        private static readonly ClassID _10 = new ClassID(0x0A);
        private static readonly ClassID _11 = new ClassID(0x0B);

        private static readonly ClassID _19 = new ClassID(0x13);
        private static readonly ClassID _20 = new ClassID(0x14);
        private static readonly ClassID _21 = new ClassID(0x15);

        private bool excludeFromCopy(ClassID clazz, int  item)
        {
            // && binds tighter than ||, so each line is one class together with its item numbers.
            // Example: class 11 item 3 is excluded, but class 11 item 4 is copied.
            if (clazz.Equals(_10) && (item == 2 || item == 4 || item == 12 || item == 22) ||
                clazz.Equals(_11) && (item == 2 || item == 3) ||
                clazz.Equals(_19) && (item == 1 || item == 2) ||
                clazz.Equals(_20) && (item == 1) ||
                clazz.Equals(_21) && (item == 1))
            {
                return true;
            }
            return false;
        } // method excludeFromCopy

        private bool excludeFromCheckDefault(ClassID clazz, int item)
        {
            // Excludes class 4 item 1, class 10 items 2 and 4, and class 11 items 2, 32 and 33
            // from the default checks.
            if (clazz.Equals(_04) && item == 1 ||
                
                clazz.Equals(_10) && (item == 2 || item == 4) ||
                
                clazz.Equals(_11) && (item == 2 || item == 32 || item == 33))
            {
                return true;
            }
            return false;
        } // method excludeFromCheckDefault

        /// <summary>
        /// The count elements read by TdmPortCount, StationCount and TrunkCount, which key
        /// enumeration depends on.
        /// </summary>
        private static readonly Key portCountKey_ = new Key(1, 1);
        private static readonly Key stationCountKey_ = new Key(1, 6);
        private static readonly Key trunkCountKey_ = new Key(1, 7);

        private delegate void ElementKeyAction(IElementStore buffer, Key k);

        /// <summary>
        /// Shared walk behind CopyFrom and CopyTo: runs the action once for every generated key of
        /// every selected item.
        /// </summary>
        private void visitElements(IElementStore buffer, Key k, ElementKeyAction action)
        {
            // Stores of a different version are rejected before anything is read or written, so a
            // partial copy never starts.
            if (!buffer.Version.Equals(this.Metadata.Version))
            {
                throw new IncompatibleVersionException(buffer.Version, this.Metadata.Version);
            }

            // Class number 0 selects every class in the metadata. Null entries, for example a
            // requested class that does not exist, are skipped.
            ClassMetadata[] classes = (k.Class.ClassNo == 0) ? this.Metadata.Classes.ToArray() :
                new ClassMetadata[] { this.Metadata.Classes[k.Class] };
            foreach (ClassMetadata clazz in classes)
            {
                if (clazz == null) continue;

                // Item 0 selects every item of the class; a missing requested item yields a null
                // entry and is skipped.
                ItemMetadata[] items = (k.Item == 0) ? clazz.Items.ToArray() :
                    new ItemMetadata[] { clazz.Items[k.Item] };
                foreach (ItemMetadata item in items)
                {
                    if (item == null) continue;
                    
                    Key[] keyArray;
                    // A new ItemKeys is built for each item, so the counts are re-read from the
                    // database per item.
                    ItemKeys itemKeys = new ItemKeys(item, TdmPortCount, StationCount, TrunkCount);
                    
                    keyArray = itemKeys.Keys;
                    
                    foreach (Key e in keyArray)
                    {
                        action(buffer, e);
                    }
                }
            }
        }

        /// <summary>
        /// Copies one element from a same-version store into the data source by real key. A cached
        /// copy is updated in place with the mapped bytes, so no change event, undo entry or sink
        /// write happens.
        /// </summary>
        private void pasteElement(IElementStore source, Key k)
        {
            Key realKey = translator_.ToRealKey(k);

            byte[] rawData = source.GetElement(realKey);
            // Only the data source receives the pasted bytes; the registered sinks are not
            // written.
            dataSource_.SetElement(realKey, rawData);

            Element e = cache_[k];
            if (e != null)
            {
                rawData = translator_.MapElementValue(k, rawData);
                Array.Copy(rawData, e.Binary, rawData.Length);
            }
        }

        /// <summary>
        /// Reads this database's raw bytes for the real key and writes them unchanged to the
        /// destination; the cache is neither read nor updated.
        /// </summary>
        private void copyElement(IElementStore destination, Key k)
        {
            Key realKey = translator_.ToRealKey(k);

            byte[] rawData = dataSource_.GetElement(realKey);
            destination.SetElement(realKey, rawData);
        }

        #endregion // Utilities
 
    } // class Database

} // namespace Pelbetro.DB
