/*
 * Wraps a Word document for page setup and printing. AdjustTopLeftForPaperSource shifts the
 * printed area by moving the margins. It then sets the text-column widths and spacings back to
 * their earlier values and selects the tray for pages after the first.
 * AdjustTopLeftForPaperSource000 restores the columns in a fixed order chosen by Word's version.
 * After Dispose closes the document, the adjusting and printing methods throw
 * ObjectDisposedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Word = Microsoft.Office.Interop.Word;


namespace FENROREX.Office
{
    public class WordDocument : IDisposable
    {
        /// <summary>
        /// Null once Dispose has closed the document.
        /// </summary>
        Word.Document _document;

        #region Dispose

        /// <summary>
        /// Destructor to close Word session.
        /// </summary>
        public void Dispose()
        {
            // A visible Word is left to the user; otherwise the document closes without saving.
            if (null != _document && !_document.Application.Visible) // If the object is mine, then close it.
            {
                object missing = System.Reflection.Missing.Value;
                object saveChanges = false;

                _document.Close(ref saveChanges, ref missing, ref missing);
                _document = null;
            }
        }

        ~WordDocument() { try { Dispose(); } catch { } }
        #endregion Dispose

        #region AdjustTopLeftForPaperSource
        private struct WordColumnSize
        {
            public float Width;
            public float SpaceAfter;
        }
        /// <summary>
        /// x and y are millimetres. The left and top margins grow by them and the right and bottom
        /// margins shrink by the same amount, so the text area keeps its size. The column settings
        /// are recorded first and written back afterwards.
        /// </summary>
        public void AdjustTopLeftForPaperSource(int paperSourceID, float x /* mm */, float y /* mm */)
        {
            verifyNotDisposed();
            x = _document.Application.MillimetersToPoints(x);
            y = _document.Application.MillimetersToPoints(y);

            Word.PageSetup pageSetup = _document.PageSetup;
            int nCols = pageSetup.TextColumns.Count;
            // Slots 1 to nCols match Word's 1-based columns, and slot 0 is unused; the last column
            // keeps only its width.
            WordColumnSize[] cols = new WordColumnSize[1 + nCols];
            for (int i = 1; i < nCols; ++i)
            {
                cols[i].Width = pageSetup.TextColumns.Item(i).Width;
                cols[i].SpaceAfter = pageSetup.TextColumns.Item(i).SpaceAfter;
            }
            cols[nCols].Width = pageSetup.TextColumns.Item(nCols).Width;
            pageSetup.LeftMargin = pageSetup.LeftMargin + x;
            pageSetup.RightMargin = pageSetup.RightMargin - x;
            pageSetup.TopMargin = pageSetup.TopMargin + y;
            pageSetup.BottomMargin = pageSetup.BottomMargin - y;
            // Each entry pairs one setting with recorded minus current value: a column now 210
            // points that was 200 gets -10.
            ArrayList al = new ArrayList();
            for (int i = 1; i < nCols; ++i)
            {
                al.Add(new ColumnDataWrapper(i, false,
                 cols[i].Width - pageSetup.TextColumns.Item(i).Width));
                al.Add(new ColumnDataWrapper(i, true,
                 cols[i].SpaceAfter - pageSetup.TextColumns.Item(i).SpaceAfter));
            }
            al.Add(new ColumnDataWrapper(nCols, false,
             cols[nCols].Width - pageSetup.TextColumns.Item(nCols).Width));
            // Ascending delta sets back first the settings that grew and last those that shrank.
            al.Sort(new ColumnDataComparer());
            if (1 < al.Count)  // Only if we don't have one column
            {
                foreach (ColumnDataWrapper cdw in al)
                {
                    if (cdw.IsSpaceAfter)
                        pageSetup.TextColumns.Item(cdw.Index).SpaceAfter
                         = cols[cdw.Index].SpaceAfter;
                    else
                        pageSetup.TextColumns.Item(cdw.Index).Width
                         = cols[cdw.Index].Width;
                }
            }
            // The int is cast straight to WdPaperTray, so it must be a value Word accepts.
            pageSetup.OtherPagesTray = (Word.WdPaperTray)paperSourceID;
        }

        public void AdjustTopLeftForPaperSource000(int paperSourceID, float x /* mm */, float y /* mm */)
        {
            verifyNotDisposed();
            x = _document.Application.MillimetersToPoints(x);
            y = _document.Application.MillimetersToPoints(y);

            Word.PageSetup pageSetup = _document.PageSetup;
            int nCols = pageSetup.TextColumns.Count;
            WordColumnSize[] cols = new WordColumnSize[1 + nCols];
            for (int i = 1; i < nCols; ++i)
            {
                cols[i].Width = pageSetup.TextColumns.Item(i).Width;
                cols[i].SpaceAfter = pageSetup.TextColumns.Item(i).SpaceAfter;
            }
            cols[nCols].Width = pageSetup.TextColumns.Item(nCols).Width;
            pageSetup.LeftMargin = pageSetup.LeftMargin + x;
            pageSetup.RightMargin = pageSetup.RightMargin - x;
            pageSetup.TopMargin = pageSetup.TopMargin + y;
            pageSetup.BottomMargin = pageSetup.BottomMargin - y;
            // Invariant culture reads the dot as the decimal separator on any locale; text that is
            // not a number throws FormatException.
            float version_numberic = float.Parse(_document.Application.Version, CultureInfo.InvariantCulture);

            // Ten or above restores from the last column back to the first; below ten, first
            // forward, with the last column after.
            if (version_numberic >= 10)
            {
                pageSetup.TextColumns.Item(nCols).Width = cols[nCols].Width;
                for (int i = nCols - 1; i > 0; --i)
                {
                    pageSetup.TextColumns.Item(i).Width = cols[i].Width;
                    pageSetup.TextColumns.Item(i).SpaceAfter = cols[i].SpaceAfter;
                }
            }
            else
            {
                for (int i = 1; i < nCols; ++i)
                {
                    pageSetup.TextColumns.Item(i).Width = cols[i].Width;
                    pageSetup.TextColumns.Item(i).SpaceAfter = cols[i].SpaceAfter;
                }
                pageSetup.TextColumns.Item(nCols).Width = cols[nCols].Width;
            }
            pageSetup.OtherPagesTray = (Word.WdPaperTray)paperSourceID;
        }
        #endregion AdjustTopLeftForPaperSource

        #region Print

        /// <summary>
        /// Prints the current document.
        /// </summary>
        public void Print(string printerName /* Set to null for current printer */)
        {
            verifyNotDisposed();
            // ActivePrinter is an application setting, so it outlasts this call.
            if (null != printerName)
                _document.Application.ActivePrinter = printerName;
            object oMissing = System.Reflection.Missing.Value;
            // Background printing off, so Word finishes the job before PrintOut returns.
            object useBackgroundPrint = false;

            _document.PrintOut(ref useBackgroundPrint, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }
        #endregion Print

        #region Constructor

        /// <summary>
        /// Constructor.
        /// Wraps an existing Word document.
        /// </summary>
        internal WordDocument(Word.Document d)
        {
            _document = d;
        }
        #endregion constructor

        #region VerifyNotDisposed
        /// <summary>
        /// Guards the adjusting and printing methods against use after Dispose.
        /// </summary>
        void verifyNotDisposed()
        {
            if (null == _document)
                throw new ObjectDisposedException("WordDocument");
        }
        #endregion VerifyNotDisposed
    }


    #region ColumnDataWrapper
    /// <summary>
    /// One setting, width or space after, of a 1-based column, with its recorded-minus-current
    /// change.
    /// </summary>
    class ColumnDataWrapper
    {
        public int Index;
        public bool IsSpaceAfter;
        public float Delta;
        public ColumnDataWrapper(int idx, bool sa, float delta)
        {
            Index = idx;
            IsSpaceAfter = sa;
            Delta = delta;
        }
        public override string ToString()
        {
            return string.Format("idx={0} sa={1} delta={2}", Index,
             IsSpaceAfter, Delta);
        }
    }
    #endregion ColumnDataWrapper

    #region ColumnDataComparer
    /// <summary>
    /// Uses only the sign of the difference; ArrayList.Sort is not stable, so equal deltas keep no
    /// fixed order.
    /// </summary>
    class ColumnDataComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            ColumnDataWrapper cx = (ColumnDataWrapper)x;
            ColumnDataWrapper cy = (ColumnDataWrapper)y;
            float f = cx.Delta - cy.Delta;
            if (0 < f) return 1;
            else if (0 > f) return -1;
            return 0;
        }

    }
    #endregion ColumnDataComparer
}
