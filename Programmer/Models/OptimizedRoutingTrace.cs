/*
 * Traces how a dialed number is routed and returns a text report with one line for each route step
 * that yields a CO group. Both public entry points strip '-' and '+', check that the rest is
 * digits, then choose special, 1+10-digit, 10-digit or 7-digit handling; the ECS2 variants add _RC
 * to every route-step key and read added digits from a different field. Each handler turns the ac
 * and oc digits into table indexes, walks steps 1 to MAX_STEPS, and calls an output-digits helper
 * that rewrites the shared finalDigits field. All lookups are class 17 entries of the Database,
 * and instance fields carry state between these methods, so a trace must finish before the next
 * starts on the same instance.
 */
using System;
using System.Text;
using Pelbetro.Data;
using Pelbetro.DB;
using Pelbetro.Metadata;
using FENROREX.Primitives;

namespace Programmer.Models
{
    public class OptimizedRoutingTrace
    {
        /// <summary>
        /// Queried on every trace; nothing is loaded up front.
        /// </summary>
        private readonly Database _db;

        /// <summary>
        /// One-based table indexes worked out as code minus 200 plus 1, so oc '555' gives 356. The
        /// calculation methods set them, and the route and output helpers read them afterwards.
        /// </summary>
        private int i_ac;
        private int i_oc;
        /// <summary>
        /// Number of route steps probed per trace. A step whose CO group is 0 adds no line, so a
        /// report can have fewer than eight.
        /// </summary>
        private const int MAX_STEPS = 8;

        /// <summary>
        /// Working digits that the output helpers rewrite in place; each step resets this field
        /// first, so edits made in one step don't carry into the next. ac and oc hold their three
        /// digits as text, and ac is compared with item 8 entries.
        /// </summary>
        private string finalDigits = String.Empty;
        private string ac = String.Empty;
        private string oc = String.Empty;

        /// <summary>
        /// Defaults used until an entry point overwrites them; only the ECS2 methods read _RC.
        /// </summary>
        private int _TZ = 2;
        private int _RC = 1;

        public OptimizedRoutingTrace(Database database)
        {
            _db = database;
        }

        /// <summary>
        /// Non-ECS2 entry point; the order of the checks matters. Special codes are matched first,
        /// so a special code starting with 1 wins over 1+10 handling. A leading 1 with at least 11
        /// digits drops the 1 and traces the rest as 10 digits. Ten or more digits count as
        /// 10-digit only when the first three are found in item 15; otherwise the whole string goes
        /// to 7-digit handling, which then takes its oc from the first three digits.
        /// </summary>
        public string DoDigitCalculation(string dialedDigits, int TZ)
        {
            string result = String.Empty;

            // Stored in the field because the route helpers read _TZ from there and not from this
            // argument.
            _TZ = TZ;

            // Removing the separators lets '1-212-555-1234' and '+12125551234' reach the checks as
            // the same '12125551234'.
            string sDial = dialedDigits.Replace("-", "").Replace("+", "");

            // Non-numeric input throws before any database read; the raw input is passed as the
            // exception's parameter name.
            if (!NumericStrings.IsDigitString(sDial))
                throw new ArgumentException("Dialed Digits should be numeric", dialedDigits);

            // Row of the matching special code in item 14, or 0 when none matches;
            // DoSpecialCalculation runs the same search again itself.
            int i_special = containsSpecialCodeInTable(14, sDial);

            if (i_special > 0)
            {
                result = DoSpecialCalculation(sDial);
            }
            else if (sDial[0] == '1' && sDial.Length >= 11)
            {
                result = Do10DigitCalculation("1+10 Digit Dialing\n", sDial.Substring(1, sDial.Length - 1));
            }
            else if (sDial.Length >= 10)
            {
                ac = sDial.Substring(0, 3);
                // This local only tests whether the first three digits are listed. It does not set
                // the i_ac field, which Do10DigitCalculation sets itself.
                int i_ac = containsInTable(15, ac);

                if (i_ac > 0)
                {
                    result = Do10DigitCalculation("10 Digit Dialing\n", sDial);
                }
                else
                {
                    // First three digits not in item 15, so the full string is traced as 7-digit.
                    result = Do7DigitCalculation(sDial);
                }
            }
            else
            {
                result = Do7DigitCalculation(sDial);
            }

            return result;
        }

        /// <summary>
        /// Builds the report for ten digits (for 1+10 dialing the 1 has already been removed). It
        /// sets ac, oc, i_ac and i_oc before the loop because getCOGroup and get10DigitOutputDigits
        /// read them. A code below 200 gives an index of 0 or less and throws: ac '212' gives i_ac
        /// 13, while oc '199' gives 0 and throws.
        /// </summary>
        private string Do10DigitCalculation(string header, string dialedDigits)
        {
            ac = dialedDigits.Substring(0, 3);
            i_ac = (int.Parse(ac) - (200)) + 1;

            if (i_ac <= 0)
                throw new ArgumentException("Invalid Dialed Digits", ac);

            oc = dialedDigits.Substring(3, 3);
            i_oc = (int.Parse(oc) - (200)) + 1;

            if (i_oc <= 0)
                throw new ArgumentException("Invalid Dialed Digits", oc);

            // Filled by getCOGroup through ref, so each report line shows the route table that
            // step used.
            int routeTable = 0;

            StringBuilder sb = new StringBuilder(1024);
            sb.Append(header);

            for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
            {
                // Reset at the start of each step because get10DigitOutputDigits edits finalDigits
                // in place.
                finalDigits = dialedDigits;

                int coGroup = getCOGroup(_TZ, nStep, ref routeTable);

                if (coGroup > 0)
                {
                    string routeComments = String.Format("Route Table: {0}, TZ: {1}, Step: {2}, CO Group: {3}", routeTable, _TZ, nStep, coGroup);
                    string addLabel = "n/a";

                    finalDigits = get10DigitOutputDigits(coGroup, ref addLabel);

                    sb.AppendFormat("\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\n", routeComments, addLabel, finalDigits);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Traces by oc alone. The first three digits index item 5 for a route table, then each
        /// step reads its CO group from item 6 using that table, _TZ and the step. Fewer than three
        /// digits, or a code below 200, throws. i_ac is left as it was, and get7DigitOutputDigits
        /// does not read it.
        /// </summary>
        private string Do7DigitCalculation(string dialedDigits)
        {
            if (dialedDigits.Length < 3)
                throw new ArgumentException("Invalid DialedDigits", dialedDigits);

            oc = dialedDigits.Substring(0, 3);
            i_oc = (int.Parse(oc) - (200)) + 1;

            if (i_oc <= 0)
                throw new ArgumentException("Invalid Dialed Digits", oc);

            StringBuilder sb = new StringBuilder(1024);
            sb.Append("7 Digit Dialing\n");

            // int.Parse on the next line throws FormatException if this entry is not numeric.
            string s_i_routing_as_used = _db[new Key(17, 5, i_oc)][0];

            int routeTable = int.Parse(s_i_routing_as_used);

            // A stored route table of 0 means table 1.
            if (routeTable == 0)
                routeTable = 1;

            for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
            {
                finalDigits = dialedDigits;

                string s = _db[new Key(17, 6, routeTable, _TZ, nStep)][0];

                int coGroup = int.Parse(s);

                if (coGroup > 0)
                {
                    string routeComments = String.Format("Route Table: {0}, TZ: {1}, Step: {2}, CO Group: {3}", routeTable, _TZ, nStep, coGroup);
                    string addLabel = "n/a";

                    finalDigits = get7DigitOutputDigits(coGroup, ref addLabel);

                    sb.AppendFormat("\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\n", routeComments, addLabel, finalDigits);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Traces a number that matched a special code. Field 0 of the matched item 1 row is a
        /// route table, and field 1 points to an item 13 entry holding a sign code and, in its
        /// field 1, the digits to add. finalDigits is worked out once, before the loop, so every
        /// reported step shows the same digits and label and only the CO group differs. Example:
        /// digits '411' with sign 0 and added digits '9' are reported as '9+411'.
        /// </summary>
        private string DoSpecialCalculation(string dialedDigits)
        {
            finalDigits = dialedDigits;

            StringBuilder sb = new StringBuilder(1024);

            string addLabel = "n/a";

            sb.Append("Special Dialing\n");

            // A result of 0 here leaves a report holding only the header.
            int i_special = containsSpecialCodeInTable(14, dialedDigits);

            if (i_special > 0)
            {
                Element e_spec_custom = _db[new Key(17, 1, i_special)];

                int i_spec_route_tbl = int.Parse(e_spec_custom[0]);
                int i_spec_pdigits = int.Parse(e_spec_custom[1]);

                if (i_spec_pdigits > 0)
                {
                    int i_sign = 0;
                     string s_pdigits = String.Empty;

                    Element e_pdigits = null;

                    e_pdigits = _db[new Key(17, 13, i_spec_pdigits)];

                    // The first field is a selection, and its code picks the side the extra digits
                    // go on.
                    Selectable op = e_pdigits.Metadata.FirstField as Selectable;
                    i_sign = op.ExtractSelection(e_pdigits.Binary, 0).Code;
                    s_pdigits = e_pdigits[1];

                    if (s_pdigits != String.Empty)
                    {
                        addLabel = s_pdigits;

                        // Codes other than 0 and 1 leave finalDigits unchanged, while addLabel
                        // still shows the digits.
                        switch (i_sign)
                        {
                            case 0: //prepend
                                finalDigits = s_pdigits + "+" + finalDigits;
                                break;

                            case 1: //append
                                finalDigits = finalDigits + "+" + s_pdigits;
                                break;
                        }
                    }
                }

                // As in the other handlers, a stored table of 0 falls back to table 1.
                if (i_spec_route_tbl == 0)
                    i_spec_route_tbl = 1;

                for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
                {
                    string s = _db[new Key(17, 6, i_spec_route_tbl, _TZ, nStep)][0];

                    int coGroup = int.Parse(s);

                    if (coGroup > 0)
                    {
                        string routeComments = String.Format("Route Table: {0}, TZ: {1}, Step: {2}, CO Group: {3}", i_spec_route_tbl, _TZ, nStep, coGroup);

                        sb.AppendFormat("\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\n", routeComments, addLabel, finalDigits);
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Looks up a prefix of the digits in the given item, trying the first six, five, four,
        /// three, two and one digits in that order, and returns the first row found; the whole
        /// string is tried last. A prefix is tried only when the input is longer than it. For
        /// '9115551234' the first try is '911555'; for '911' the order is '91', '9', then '911'.
        /// Returns 0 when nothing matches.
        /// </summary>
        private int containsSpecialCodeInTable(int item, string lookup)
        {
            int retValue = 0;

            string dial = lookup;

            if (lookup.Length > 6)
            {
                dial = lookup.Substring(0, 6);
                retValue = containsInTable(item, dial);

                if (retValue > 0)
                    return retValue;
            }

            if (lookup.Length > 5)
            {
                dial = lookup.Substring(0, 5);
                retValue = containsInTable(item, dial);

                if (retValue > 0)
                    return retValue;
            }

            if (lookup.Length > 4)
            {
                dial = lookup.Substring(0, 4);
                retValue = containsInTable(item, dial);

                if (retValue > 0)
                    return retValue;
            }

            if (lookup.Length > 3)
            {
                dial = lookup.Substring(0, 3);
                retValue = containsInTable(item, dial);

                if (retValue > 0)
                    return retValue;
            }

            if (lookup.Length > 2)
            {
                dial = lookup.Substring(0, 2);
                retValue = containsInTable(item, dial);

                if (retValue > 0)
                    return retValue;
            }

            if (lookup.Length > 1)
            {
                dial = lookup.Substring(0, 1);
                retValue = containsInTable(item, dial);

                if (retValue > 0)
                    return retValue;
            }

            //Try the whole
            return containsInTable(item, lookup);
        }

        /// <summary>
        /// Linear scan of field 0 over rows 1 to the item's first dimension size in the class 17
        /// metadata. It returns the first matching row, so with duplicates the lowest row wins, and
        /// returns 0 when no row matches. Each row costs one database read.
        /// </summary>
        private int containsInTable(int item, string lookup)
        {
            int retValue = 0;

            for (int i = 1; i <= _db.Metadata.Classes[17].Items[item].Dimensions[0]; i++)
            {
                if (_db[new Key(17, item, i)][0] == lookup)
                    return i;
            }

            return retValue;
        }

        /// <summary>
        /// Chooses the route table for the current i_ac and i_oc, returns that table's CO group for
        /// one step, and reports the table through route. If field 0 of the item 2 entry is above
        /// 0, it selects an item 3 row indexed by i_oc; a 0 there falls back to field 1 of item 2,
        /// then to 1. If field 0 is 0, field 1 is used directly, with 0 meaning table 1. Example:
        /// fields 4 and 0 with an item 3 entry of 0 give table 1. The _TZ parameter hides the
        /// field.
        /// </summary>
        private int getCOGroup(int _TZ, int step, ref int route)
        {
            string s = "0";

            string s_i_ac_route_as_used = _db[new Key(17, 2, i_ac)][0];
            string s_i_oc_route_as_used = _db[new Key(17, 2, i_ac)][1];

            int i_route_as_used = int.Parse(s_i_ac_route_as_used);
            int i_ac_route_as_used = int.Parse(s_i_oc_route_as_used);

            if (i_route_as_used > 0)
            {
                string s_oc_route = _db[new Key(17, 3, i_route_as_used, i_oc)][0];

                int i_oc_route = int.Parse(s_oc_route);

                if (i_oc_route == 0)
                    i_oc_route = i_ac_route_as_used;

                if (i_oc_route == 0)
                    i_oc_route = 1;

                route = i_oc_route;

                s = _db[new Key(17, 6, i_oc_route, _TZ, step)][0];
            }
            else
            {
                if (i_ac_route_as_used == 0)
                    i_ac_route_as_used = 1;

                route = i_ac_route_as_used;

                s = _db[new Key(17, 6, i_ac_route_as_used, _TZ, step)][0];
            }

            // The step's item 6 entry; 0 means this step has no CO group.
            return int.Parse(s);
        }

        /// <summary>
        /// Chooses the table the same way as getCOGroup, but the item 6 key also carries _RC
        /// between the table and _TZ.
        /// </summary>
        private int getECS2COGroup(int _TZ, int step, ref int route)
        {
            string s = "0";

            string s_i_ac_route_as_used = _db[new Key(17, 2, i_ac)][0];
            string s_i_oc_route_as_used = _db[new Key(17, 2, i_ac)][1];

            int i_route_as_used = int.Parse(s_i_ac_route_as_used);
            int i_ac_route_as_used = int.Parse(s_i_oc_route_as_used);

            if (i_route_as_used > 0)
            {
                string s_oc_route = _db[new Key(17, 3, i_route_as_used, i_oc)][0];

                int i_oc_route = int.Parse(s_oc_route);

                if (i_oc_route == 0)
                    i_oc_route = i_ac_route_as_used;

                if (i_oc_route == 0)
                    i_oc_route = 1;

                route = i_oc_route;

                s = _db[new Key(17, 6, i_oc_route, _RC, _TZ, step)][0];
            }
            else
            {
                if (i_ac_route_as_used == 0)
                    i_ac_route_as_used = 1;

                route = i_ac_route_as_used;

                s = _db[new Key(17, 6, i_ac_route_as_used, _RC, _TZ, step)][0];
            }

            return int.Parse(s);
        }


        /// <summary>
        /// Rewrites finalDigits for one CO group, returns it, and passes the added digits out
        /// through addLabel. First, if the group's item 7 pointer is set and the item 8 entry it
        /// names equals ac, the leading three digits are dropped, so '2125551234' becomes
        /// '5551234'. Then the group's item 9 pointer, indexed by i_ac, selects an item 10 entry
        /// whose bits decide whether to add '1+' and which item 13 entry supplies extra digits.
        /// When item 9 is 0, addLabel keeps the caller's value.
        /// </summary>
        private string get10DigitOutputDigits(int i17_06, ref string addLabel)
        {
            string s_i17_07 = _db[new Key(17, 7, i17_06)][0];

            int i_x_plus_one = int.Parse(s_i17_07);

            if (i_x_plus_one > 0)
            {
                if (ac == _db[new Key(17, 8, i_x_plus_one)][0])
                    finalDigits = finalDigits.Substring(3, finalDigits.Length - 3);
            }

            string s_16 = _db[new Key(17, 9, i17_06)][0];

            int i17_16 = int.Parse(s_16);

            if (i17_16 > 0)
            {
                Element e_16 = _db[new Key(17, 10, i17_16, i_ac)];

                // Bits read from the raw bytes: bit 0 chooses between the two branches below, bit
                // 3 asks for '1+', and the four bits from bit 4 hold a pointer from 0 to 15.
                int addPlus1 = ByteArrays.BE.GetIntBits(e_16.Binary, 0, 1);
                int addAC = ByteArrays.BE.GetIntBits(e_16.Binary, 3, 1);

                int addExt = ByteArrays.BE.GetIntBits(e_16.Binary, 4, 4);

                int i_sign = 0;
                string s_addLabel = String.Empty;
                Element e_extPtr = null;

                // With bit 0 clear, the pointer goes straight to item 13. With it set, the pointer
                // names an item 12 row, indexed by i_oc, that carries its own '1+' bit and its own
                // item 13 pointer.
                if (addPlus1 == 0)
                {
                    if (addAC == 1)
                        finalDigits = "1+" + finalDigits;

                    if (addExt > 0)
                    {
                        e_extPtr = _db[new Key(17, 13, addExt)];

                        Selectable op = e_extPtr.Metadata.FirstField as Selectable;
                        i_sign = op.ExtractSelection(e_extPtr.Binary, 0).Code;
                        s_addLabel = e_extPtr[1];
                    }
                }
                else
                {
                    if (addExt > 0)
                    {
                        Element e_17_12 = _db[new Key(17, 12, addExt, i_oc)];

                        int i_17_12_add_1 = ByteArrays.BE.GetIntBits(e_17_12.Binary, 3, 1);
                        int i_17_12_extP = ByteArrays.BE.GetIntBits(e_17_12.Binary, 4, 4);

                        if (i_17_12_add_1 > 0)
                            finalDigits = "1+" + finalDigits;

                        if (i_17_12_extP > 0)
                        {
                            e_extPtr = _db[new Key(17, 13, i_17_12_extP)];

                            Selectable op = e_extPtr.Metadata.FirstField as Selectable;
                            i_sign = op.ExtractSelection(e_extPtr.Binary, 0).Code;
                            s_addLabel = e_extPtr[1];
                        }
                    }
                }

                addLabel = "n/a";

                // Example: '5551234' with '1+' added and label '9' prepended becomes
                // '9+1+5551234'.
                if (s_addLabel != String.Empty)
                {
                    addLabel = s_addLabel;

                    switch (i_sign)
                    {
                        case 0: //prepend
                            finalDigits = s_addLabel + "+" + finalDigits;
                            break;

                        case 1: //append
                            finalDigits = finalDigits + "+" + s_addLabel;
                            break;
                    }
                }
            }

            return finalDigits;
        }

        /// <summary>
        /// 7-digit counterpart with no ac handling. The group's item 9 pointer and i_oc select an
        /// item 11 entry that points to the item 13 entry whose sign and field 1 digits are
        /// applied. i_oc must already be set by the caller.
        /// </summary>
        private string get7DigitOutputDigits(int i17_06, ref string addLabel)
        {
            string s_16 = _db[new Key(17, 9, i17_06)][0];

            int i17_16 = int.Parse(s_16);

            if (i17_16 > 0)
            {
                string s_17_11 = _db[new Key(17, 11, i17_16, i_oc)][0];

                int i17_11 = int.Parse(s_17_11);

                int i_sign = 0;
                string s_addLabel = String.Empty;
                Element e_extPtr = null;

                if (i17_11 > 0)
                {
                    e_extPtr = _db[new Key(17, 13, i17_11)];

                    Selectable op = e_extPtr.Metadata.FirstField as Selectable;
                    i_sign = op.ExtractSelection(e_extPtr.Binary, 0).Code;
                    s_addLabel = e_extPtr[1];
                }

                addLabel = "n/a";

                if (s_addLabel != String.Empty)
                {
                    addLabel = s_addLabel;

                    switch (i_sign)
                    {
                        case 0: //prepend
                            finalDigits = s_addLabel + "+" + finalDigits;
                            break;

                        case 1: //append
                            finalDigits = finalDigits + "+" + s_addLabel;
                            break;
                    }
                }
            }

            return finalDigits;
        }

        /// <summary>
        /// ECS2 entry point. It checks in the same order as DoDigitCalculation, but it also stores
        /// _RC and uses CRLF line breaks. Any ten or more digits that were not taken as 1+10 go to
        /// 10-digit handling without consulting item 15; DoECS2_10DigitCalculation decides from the
        /// item 15 entry for ac and _RC instead.
        /// </summary>
        public string DoECS2DigitCalculation(string dialedDigits, int TZ, int RC)
        {
            string result = String.Empty;

            _TZ = TZ;
            _RC = RC;

            string sDial = dialedDigits.Replace("-", "").Replace("+", "");

            if (!NumericStrings.IsDigitString(sDial))
                throw new ArgumentException("Dialed Digits should be numeric", dialedDigits);

            int i_special = containsSpecialCodeInTable(14, sDial);

            if (i_special > 0)
            {
                result = DoECS2_SpecialCalculation(sDial);
            }
            else if (sDial[0] == '1' && sDial.Length >= 11)
            {
                result = DoECS2_1Plus10DigitCalculation("1+10 Digit Dialing\r\n", sDial.Substring(1, sDial.Length - 1));
            }
            else if (sDial.Length >= 10)
            {
                result = DoECS2_10DigitCalculation("10 Digit Dialing\r\n", sDial);
            }
            else
            {
                result = DoECS2_7DigitCalculation(sDial);
            }

            return result;
        }

        /// <summary>
        /// Sets ac, oc and their indexes as Do10DigitCalculation does, then reads the item 15 entry
        /// for i_ac and _RC. Field 0 is a route table and the next field a selection code. Code 0
        /// reports the call as 7-digit, taking its table from item 5 indexed by i_ac and applying
        /// the 7-digit output rules. Otherwise, a table of 0 leaves the choice to getECS2COGroup,
        /// and any other table is used for every step.
        /// </summary>
        private string DoECS2_10DigitCalculation(string header, string dialedDigits)
        {
            ac = dialedDigits.Substring(0, 3);
            i_ac = (int.Parse(ac) - (200)) + 1;

            if (i_ac <= 0)
                throw new ArgumentException("Invalid Dialed Digits", ac);

            oc = dialedDigits.Substring(3, 3);
            i_oc = (int.Parse(oc) - (200)) + 1;

            if (i_oc <= 0)
                throw new ArgumentException("Invalid Dialed Digits", oc);

            int routeTable = 0;

            StringBuilder sb = new StringBuilder(1024);

            int i_ac_rt_cls_tbl = 0;
            int i_ac_rt_cls_as_used = 0;

            Element e_19 = null;

            e_19 = _db[new Key(17, 15, i_ac, _RC)];

            i_ac_rt_cls_tbl = int.Parse(e_19[0]);

            // The selection is the field after the first, decoded through its metadata instead of
            // the string indexer.
            Selectable as_used = e_19.Metadata.FirstField.Next as Selectable;
            i_ac_rt_cls_as_used = as_used.ExtractSelection(e_19.Binary, 0).Code;

            if (i_ac_rt_cls_as_used == 0)
            {
                sb.Append("7 Digit Dialing\r\n");

                string _s_ = "0";

                string s_i_routing_as_used = _db[new Key(17, 5, i_ac)][0];

                int i_ac_routeTable = int.Parse(s_i_routing_as_used);

                if (i_ac_routeTable == 0)
                    i_ac_routeTable = 1;

                for (int nStep = 1; nStep <= 8; nStep++)
                {
                    // Only the first seven digits are kept, so '2125551234' becomes '2125551'; the
                    // literal 8 in the loop bound equals MAX_STEPS.
                    finalDigits = dialedDigits.Substring(0, 7);

                    routeTable = i_ac_routeTable;

                    _s_ = _db[new Key(17, 6, i_ac_routeTable, _RC, _TZ, nStep)][0];

                    int coGroup = int.Parse(_s_);

                    if (coGroup > 0)
                    {
                        string routeComments = String.Format("Route Table: {0}, Route Class: {4}, TZ: {1}, Step: {2}, CO Group: {3}", routeTable, _TZ, nStep, coGroup, _RC);
                        string addLabel = "n/a";

                        finalDigits = getECS2_7DigitOutputDigits(coGroup, ref addLabel);

                        sb.AppendFormat("\r\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\r\n", routeComments, addLabel, finalDigits);
                    }
                }
            }
            else
            {
                sb.Append(header);

                // A table of 0 means no fixed table for this ac and _RC, so the table is chosen
                // per step through items 2 and 3.
                if (i_ac_rt_cls_tbl == 0)
                {
                    for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
                    {
                        finalDigits = dialedDigits;

                        int coGroup = getECS2COGroup(_TZ, nStep, ref routeTable);

                        if (coGroup > 0)
                        {
                            string routeComments = String.Format("Route Table: {0}, Route Class: {4}, TZ: {1}, Step: {2}, CO Group: {3}", routeTable, _TZ, nStep, coGroup, _RC);
                            string addLabel = "n/a";

                            finalDigits = getECS210DigitOutputDigits(coGroup, ref addLabel);

                            sb.AppendFormat("\r\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\r\n", routeComments, addLabel, finalDigits);
                        }
                    }
                }
                else
                {
                    string _s_ = "0";

                    for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
                    {
                        finalDigits = dialedDigits;

                        routeTable = i_ac_rt_cls_tbl;

                        _s_ = _db[new Key(17, 6, i_ac_rt_cls_tbl, _RC, _TZ, nStep)][0];

                        int coGroup = int.Parse(_s_);

                        if (coGroup > 0)
                        {
                            string routeComments = String.Format("Route Table: {0}, Route Class: {4}, TZ: {1}, Step: {2}, CO Group: {3}", routeTable, _TZ, nStep, coGroup, _RC);
                            string addLabel = "n/a";

                            finalDigits = getECS210DigitOutputDigits(coGroup, ref addLabel);

                            sb.AppendFormat("\r\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\r\n", routeComments, addLabel, finalDigits);
                        }
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets the digits after the leading 1 and always routes through getECS2COGroup, with none
        /// of the item 15 checks done for plain 10-digit input.
        /// </summary>
        private string DoECS2_1Plus10DigitCalculation(string header, string dialedDigits)
        {
            ac = dialedDigits.Substring(0, 3);
            i_ac = (int.Parse(ac) - (200)) + 1;

            if (i_ac <= 0)
                throw new ArgumentException("Invalid Dialed Digits", ac);

            oc = dialedDigits.Substring(3, 3);
            i_oc = (int.Parse(oc) - (200)) + 1;

            if (i_oc <= 0)
                throw new ArgumentException("Invalid Dialed Digits", oc);

            int routeTable = 0;

            StringBuilder sb = new StringBuilder(1024);
            sb.Append(header);

            for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
            {
                finalDigits = dialedDigits;

                int coGroup = getECS2COGroup(_TZ, nStep, ref routeTable);

                if (coGroup > 0)
                {
                    string routeComments = String.Format("Route Table: {0}, Route Class: {4}, TZ: {1}, Step: {2}, CO Group: {3}", routeTable, _TZ, nStep, coGroup, _RC);
                    string addLabel = "n/a";

                    finalDigits = getECS210DigitOutputDigits(coGroup, ref addLabel);

                    sb.AppendFormat("\r\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\r\n", routeComments, addLabel, finalDigits);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same flow as Do7DigitCalculation, except that the item 6 key includes _RC and the added
        /// digits come from field 2 of item 13.
        /// </summary>
        private string DoECS2_7DigitCalculation(string dialedDigits)
        {
            if (dialedDigits.Length < 3)
                throw new ArgumentException("Invalid DialedDigits", dialedDigits);

            oc = dialedDigits.Substring(0, 3);
            i_oc = (int.Parse(oc) - (200)) + 1;

            if (i_oc <= 0)
                throw new ArgumentException("Invalid Dialed Digits", oc);

            StringBuilder sb = new StringBuilder(1024);
            sb.Append("7 Digit Dialing\r\n");

            string s_i_routing_as_used = _db[new Key(17, 5, i_oc)][0];

            int routeTable = int.Parse(s_i_routing_as_used);

            if (routeTable == 0)
                routeTable = 1;

            for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
            {
                // Each step starts again from the unmodified digits, as in Do7DigitCalculation.
                finalDigits = dialedDigits;

                string s = _db[new Key(17, 6, routeTable, _RC, _TZ, nStep)][0];

                int coGroup = int.Parse(s);

                if (coGroup > 0)
                {
                    string routeComments = String.Format("Route Table: {0}, Route Class: {4}, TZ: {1}, Step: {2}, CO Group: {3}", routeTable, _TZ, nStep, coGroup, _RC);
                    string addLabel = "n/a";

                    finalDigits = getECS2_7DigitOutputDigits(coGroup, ref addLabel);

                    sb.AppendFormat("\r\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\r\n", routeComments, addLabel, finalDigits);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same flow as DoSpecialCalculation, except that the added digits come from field 2 of the
        /// item 13 entry and every step key includes _RC.
        /// </summary>
        private string DoECS2_SpecialCalculation(string dialedDigits)
        {
            finalDigits = dialedDigits;

            StringBuilder sb = new StringBuilder(1024);

            string addLabel = "n/a";

            sb.Append("Special Dialing\r\n");

            int i_special = containsSpecialCodeInTable(14, dialedDigits);

            if (i_special > 0)
            {
                Element e_spec_custom = _db[new Key(17, 1, i_special)];

                int i_spec_route_tbl = int.Parse(e_spec_custom[0]);
                int i_spec_pdigits = int.Parse(e_spec_custom[1]);

                if (i_spec_pdigits > 0)
                {
                    int i_17_13_sign = 0;
                    string s_17_13_pdigits = String.Empty;

                    Element e_17_13 = null;

                    e_17_13 = _db[new Key(17, 13, i_spec_pdigits)];

                    Selectable op = e_17_13.Metadata.FirstField as Selectable;
                    i_17_13_sign = op.ExtractSelection(e_17_13.Binary, 0).Code;
                    s_17_13_pdigits = e_17_13[2];

                    if (s_17_13_pdigits != String.Empty)
                    {
                        addLabel = s_17_13_pdigits;

                        switch (i_17_13_sign)
                        {
                            case 0: //prepend
                                finalDigits = s_17_13_pdigits + "+" + finalDigits;
                                break;

                            case 1: //append
                                finalDigits = finalDigits + "+" + s_17_13_pdigits;
                                break;
                        }

                    }
                }

                if (i_spec_route_tbl == 0)
                    i_spec_route_tbl = 1;

                for (int nStep = 1; nStep <= MAX_STEPS; nStep++)
                {
                    string s = _db[new Key(17, 6, i_spec_route_tbl, _RC, _TZ, nStep)][0];

                    int coGroup = int.Parse(s);

                    if (coGroup > 0)
                    {
                        string routeComments = String.Format("Route Table: {0}, Route Class: {4}, TZ: {1}, Step: {2}, CO Group: {3}", i_spec_route_tbl, _TZ, nStep, coGroup, _RC);

                        sb.AppendFormat("\r\n{0}    \tAddDigits: {1}    \tFinalDigits: {2}\r\n", routeComments, addLabel, finalDigits);
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same flow as get10DigitOutputDigits, with a different layout: the flags are bits 6 and
        /// 7, the pointer is eight bits from bit 8 (0 to 255) in both item 10 and item 12, and
        /// labels come from field 2 of item 13.
        /// </summary>
        private string getECS210DigitOutputDigits(int i17_06, ref string addLabel)
        {
            string s_i17_07 = _db[new Key(17, 7, i17_06)][0];

            int i_x_plus_one = int.Parse(s_i17_07);

            if (i_x_plus_one > 0)
            {
                if (ac == _db[new Key(17, 8, i_x_plus_one)][0])
                    finalDigits = finalDigits.Substring(3, finalDigits.Length - 3);
            }

            string s_16 = _db[new Key(17, 9, i17_06)][0];

            int i17_16 = int.Parse(s_16);

            if (i17_16 > 0)
            {
                Element e_16 = _db[new Key(17, 10, i17_16, i_ac)];

                int addPlus1 = ByteArrays.BE.GetIntBits(e_16.Binary, 6, 1);
                int addAC = ByteArrays.BE.GetIntBits(e_16.Binary, 7, 1);
                int addExt = ByteArrays.BE.GetIntBits(e_16.Binary, 8, 8);

                int i_sign = 0;
                string s_addLabel = String.Empty;
                Element e_extPtr = null;

                if (addPlus1 == 0)
                {
                    if (addAC == 1)
                        finalDigits = "1+" + finalDigits;

                    if (addExt > 0)
                    {
                        e_extPtr = _db[new Key(17, 13, addExt)];

                        Selectable op = e_extPtr.Metadata.FirstField as Selectable;
                        i_sign = op.ExtractSelection(e_extPtr.Binary, 0).Code;
                        s_addLabel = e_extPtr[2];
                    }
                }
                else
                {
                    if (addExt > 0)
                    {
                        Element e_17_12 = _db[new Key(17, 12, addExt, i_oc)];

                        int i_17_12_add_1 = ByteArrays.BE.GetIntBits(e_17_12.Binary, 7, 1);
                        int i_17_12_extP = ByteArrays.BE.GetIntBits(e_17_12.Binary, 8, 8);

                        if (i_17_12_add_1 > 0)
                            finalDigits = "1+" + finalDigits;

                        if (i_17_12_extP > 0)
                        {
                            e_extPtr = _db[new Key(17, 13, i_17_12_extP)];

                            Selectable op = e_extPtr.Metadata.FirstField as Selectable;
                            i_sign = op.ExtractSelection(e_extPtr.Binary, 0).Code;
                            s_addLabel = e_extPtr[2];
                        }
                    }
                }

                addLabel = "n/a";

                if (s_addLabel != String.Empty)
                {
                    addLabel = s_addLabel;

                    switch (i_sign)
                    {
                        case 0: //prepend
                            finalDigits = s_addLabel + "+" + finalDigits;
                            break;

                        case 1: //append
                            finalDigits = finalDigits + "+" + s_addLabel;
                            break;
                    }
                }
            }

            return finalDigits;
        }

        /// <summary>
        /// Same as get7DigitOutputDigits except that the added digits come from field 2 of the item
        /// 13 entry.
        /// </summary>
        private string getECS2_7DigitOutputDigits(int i17_06, ref string addLabel)
        {
            string s_16 = _db[new Key(17, 9, i17_06)][0];

            int i17_16 = int.Parse(s_16);

            if (i17_16 > 0)
            {
                string s_17_11 = _db[new Key(17, 11, i17_16, i_oc)][0];

                int i17_11 = int.Parse(s_17_11);

                int i_sign = 0;
                string s_addLabel = String.Empty;
                Element e_extPtr = null;

                if (i17_11 > 0)
                {
                    e_extPtr = _db[new Key(17, 13, i17_11)];

                    Selectable op = e_extPtr.Metadata.FirstField as Selectable;
                    i_sign = op.ExtractSelection(e_extPtr.Binary, 0).Code;
                    s_addLabel = e_extPtr[2];
                }

                addLabel = "n/a";

                if (s_addLabel != String.Empty)
                {
                    addLabel = s_addLabel;

                    switch (i_sign)
                    {
                        case 0: //prepend
                            finalDigits = s_addLabel + "+" + finalDigits;
                            break;

                        case 1: //append
                            finalDigits = finalDigits + "+" + s_addLabel;
                            break;
                    }
                }
            }

            return finalDigits;
        }
    }
}
