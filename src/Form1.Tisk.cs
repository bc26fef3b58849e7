/*
 * Builds a printout of the form's current settings for print preview, spreading the work over one
 * or more PrintPage calls. The page handler and TiskniRadek share the fields radek (next vertical
 * position), printFont, tiskHlavicky (header still to print) and tistenyTelefon (next grid row),
 * and these fields carry progress from one page to the next. The first page draws a logo, a title
 * and label/value rows taken from the form's controls, then rows from dgvGSMc until the page
 * fills, and a final page area holds a signature and contact block. The preview menu handler must
 * reset tiskHlavicky and tistenyTelefon before showing the dialog, and the last page resets them
 * again.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GST2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each call fills one page. The header block runs only while tiskHlavicky is true, and the
        /// grid loop resumes at tistenyTelefon. HasMorePages is true only when a page is full or
        /// the closing block did not fit.
        /// </summary>
        private void tiskNastaveni_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // posun is the horizontal offset of the value column from the left margin, passed to
            // every TiskniRadek call. In the default hundredths-of-an-inch page units, 300 places
            // values 3 inches to the right of the labels.
            float posun;
            string tiskni1 = null, tiskni2 = null;

            posun = 300;
            // Every page starts writing at the top margin, and TiskniRadek moves radek down one
            // font height per row.
            radek = ev.MarginBounds.Top;
            var levy = ev.MarginBounds.Left;
            if (tiskHlavicky)
            {
                // Clearing the flag first means later pages skip this whole block and go straight
                // to the remaining grid rows, still using the 10-point font left in printFont.
                tiskHlavicky = false;
                // The logo is drawn 100 by 62 units, right-aligned to the right margin at the top,
                // so it sits beside the title row.
                ev.Graphics.DrawImage(Properties.Resources.eob_cb1, ev.MarginBounds.Right - 100, ev.MarginBounds.Top, 100, 62);
                // The earlier font is disposed before it is replaced so the field never leaks a
                // GDI font between print runs.
                if (printFont != null) { printFont.Dispose(); }
                printFont = new Font("Arial", 20);
                // The title comes from LocRM by key, is passed through Prejmenuj, and is printed
                // alone in 20-point type. A blank row follows it.
                tiskni1 = Prejmenuj(LocRM.GetString("msg043"));
                tiskni2 = "";
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                TiskniRadek("", "", posun, ev);
                // The remaining rows use 10-point type, which also sets the line height that the
                // footer arithmetic below depends on.
                printFont.Dispose();
                printFont = new Font("Arial", 10);
                tiskni1 = label53.Text;
                tiskni2 = serialPort1.PortName;
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = label23.Text;
                tiskni2 = konstPINkod.Text;
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = label100.Text;
                tiskni2 = konstJazyk.Text;
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                // When JeZasuvka is true, this row and the two rows after the firmware row are
                // left out. The same flag hides the program 5/6 and nastaveni sections further
                // down.
                if (!JeZasuvka)
                {
                    tiskni1 = label52.Text + " " + cbNapajeni.Text;
                    // The checkbox state prints as the localized yes/no string rather than
                    // True/False.
                    if (cbNapajeni.Checked) tiskni2 = LocRM.GetString("msgANO");
                    else                    tiskni2 = LocRM.GetString("msgNE");
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                }
                tiskni1 = label110.Text;
                tiskni2 = verzeFW.Text;
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                if (!JeZasuvka)
                {
                    tiskni1 = label33.Text;
                    tiskni2 = konst014.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label34.Text;
                    tiskni2 = konst015.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }
                // A blank row separates sections, and each section prints its own heading row
                // followed by its values.
                TiskniRadek("", "", posun, ev);
                // Only one of the two program layouts is printed. radioButton3 checked selects the
                // seven-row layout, and any other state prints the program 4 layout with its
                // eleven rows.
                if (radioButton3.Checked) //program 3
                {
                    tiskni1 = label54.Text;
                    tiskni2 = radioButton3.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label7.Text;
                    tiskni2 = konst000.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label8.Text;
                    tiskni2 = konst001.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label25.Text;
                    tiskni2 = konstTC1.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label26.Text;
                    tiskni2 = konstTC2.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label27.Text;
                    tiskni2 = konstTC3.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label28.Text;
                    tiskni2 = konstTC4.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }
                else  //program 4
                {
                    tiskni1 = label54.Text;
                    tiskni2 = radioButton4.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label47.Text;
                    tiskni2 = konstTE5.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label35.Text;
                    tiskni2 = konstTE3.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label36.Text;
                    tiskni2 = konstTE1.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label104.Text;
                    tiskni2 = konstTC1b.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label105.Text;
                    tiskni2 = konstTC3b.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label101.Text;
                    tiskni2 = konst020.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label39.Text;
                    tiskni2 = konst016.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label38.Text;
                    tiskni2 = konst017.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label10.Text;
                    tiskni2 = konst002.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label9.Text;
                    tiskni2 = konst003.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                }
                TiskniRadek("", "", posun, ev);
                if (!JeZasuvka)
                {
                    // The same either-or pattern applies here: radioButton5 checked prints seven
                    // rows, and otherwise the program 6 layout with eleven rows is printed.
                    if (radioButton5.Checked) //program 5
                    {
                        tiskni1 = label55.Text;
                        tiskni2 = radioButton5.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label6.Text;
                        tiskni2 = konst004.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label5.Text;
                        tiskni2 = konst005.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label32.Text;
                        tiskni2 = konstTC5.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label31.Text;
                        tiskni2 = konstTC6.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label30.Text;
                        tiskni2 = konstTC7.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label29.Text;
                        tiskni2 = konstTC8.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                    }
                    else  //program 6
                    {
                        tiskni1 = label55.Text;
                        tiskni2 = radioButton6.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label21.Text;
                        tiskni2 = konstTE6.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label42.Text;
                        tiskni2 = konstTE4.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label41.Text;
                        tiskni2 = konstTE2.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label107.Text;
                        tiskni2 = konstTC5b.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label106.Text;
                        tiskni2 = konstTC7b.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label103.Text;
                        tiskni2 = konst021.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label44.Text;
                        tiskni2 = konst018.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label43.Text;
                        tiskni2 = konst019.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label24.Text;
                        tiskni2 = konst006.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label22.Text;
                        tiskni2 = konst007.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                    }
                    TiskniRadek("", "", posun, ev);
                }
                // The section heading label90 is set once, and the chosen radio button's text is
                // printed beside it.
                tiskni1 = label90.Text;
                if (radioButton1.Checked)
                {
                    tiskni2 = radioButton1.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label1.Text;
                    tiskni2 = konstT1a.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }
                else  //program 2
                {
                    tiskni2 = radioButton2.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label108.Text;
                    // These independent ifs let the last checked button in this list decide the
                    // printed value.
                    if (radioButton37.Checked) tiskni2 = radioButton37.Text;
                    if (radioButton38.Checked) tiskni2 = radioButton38.Text;
                    if (radioButton39.Checked) tiskni2 = radioButton39.Text;
                    if (radioButton40.Checked) tiskni2 = radioButton40.Text;
                    if (radioButton41.Checked) tiskni2 = radioButton41.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label91.Text;
                    if (radioButton9.Checked) tiskni2 = radioButton9.Text;
                    if (radioButton10.Checked) tiskni2 = radioButton10.Text;
                    if (radioButton11.Checked) tiskni2 = radioButton11.Text;
                    if (radioButton12.Checked) tiskni2 = radioButton12.Text;
                    if (radioButton13.Checked) tiskni2 = radioButton13.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label92.Text;
                    if (radioButton19.Checked) tiskni2 = radioButton19.Text;
                    if (radioButton20.Checked) tiskni2 = radioButton20.Text;
                    if (radioButton21.Checked) tiskni2 = radioButton21.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    // label93 is printed as a heading with an empty value column.
                    tiskni1 = label93.Text;
                    tiskni2 = "";
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label2.Text;
                    tiskni2 = konstT1b.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label13.Text;
                    tiskni2 = konst008.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label14.Text;
                    tiskni2 = konst009.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                    tiskni1 = label17.Text;
                    tiskni2 = konst010.Text;
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                }
                TiskniRadek("", "", posun, ev);
                if (!JeZasuvka)
                {
                    // This section is printed only when JeZasuvka is false, and radioButton7
                    // chooses between a three-row and a nine-row layout.
                    tiskni1 = label102.Text;
                    if (radioButton7.Checked)
                    {
                        tiskni2 = radioButton7.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label45.Text;
                        tiskni2 = konstT03.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label3.Text;
                        tiskni2 = konstT2a.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                    }
                    else  //nastaveni 2
                    {
                        tiskni2 = radioButton8.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label109.Text;
                        if (radioButton42.Checked) tiskni2 = radioButton42.Text;
                        if (radioButton43.Checked) tiskni2 = radioButton43.Text;
                        if (radioButton44.Checked) tiskni2 = radioButton44.Text;
                        if (radioButton45.Checked) tiskni2 = radioButton45.Text;
                        if (radioButton46.Checked) tiskni2 = radioButton46.Text;

                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label96.Text;
                        // This group is checked in descending button order, so if several were
                        // checked the lowest-numbered one would be printed.
                        if (radioButton18.Checked) tiskni2 = radioButton18.Text;
                        if (radioButton17.Checked) tiskni2 = radioButton17.Text;
                        if (radioButton16.Checked) tiskni2 = radioButton16.Text;
                        if (radioButton15.Checked) tiskni2 = radioButton15.Text;
                        if (radioButton14.Checked) tiskni2 = radioButton14.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label95.Text;
                        if (radioButton24.Checked) tiskni2 = radioButton24.Text;
                        if (radioButton23.Checked) tiskni2 = radioButton23.Text;
                        if (radioButton22.Checked) tiskni2 = radioButton22.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label94.Text;
                        tiskni2 = "";
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label4.Text;
                        tiskni2 = konstT2b.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label15.Text;
                        tiskni2 = konst011.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label16.Text;
                        tiskni2 = konst012.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                        tiskni1 = label18.Text;
                        tiskni2 = konst013.Text;
                        TiskniRadek(tiskni1, tiskni2, posun, ev);
                    }
                    TiskniRadek("", "", posun, ev);
                }
                // Each of the three GSM blocks always prints its heading. A pair of text boxes is
                // printed only if their combined text is not blank after trimming, so empty slots
                // leave no gap.
                tiskni1 = label63.Text;
                tiskni2 = "";
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMa1.Text;
                tiskni2 = konstGSMa2.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMa3.Text;
                tiskni2 = konstGSMa4.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMa5.Text;
                tiskni2 = konstGSMa6.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMa7.Text;
                tiskni2 = konstGSMa8.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                tiskni1 = label80.Text;
                tiskni2 = "";
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMb1.Text;
                tiskni2 = konstGSMb2.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMb3.Text;
                tiskni2 = konstGSMb4.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMb5.Text;
                tiskni2 = konstGSMb6.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMb7.Text;
                tiskni2 = konstGSMb8.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

                tiskni1 = label81.Text;
                tiskni2 = "";
                TiskniRadek(tiskni1, tiskni2, posun, ev);
                tiskni1 = konstGSMd1.Text;
                tiskni2 = konstGSMd2.Text;
                if ((tiskni1 + tiskni2).Trim() != "")
                    TiskniRadek(tiskni1, tiskni2, posun, ev);

            }
            // Grid rows are printed from tistenyTelefon onward until TiskniRadek reports the page
            // full or the rows run out. The row index advances even for skipped blank rows, so the
            // next page resumes after the last row that was examined.
            var plnaStrana = false;
            while (!plnaStrana && tistenyTelefon < dgvGSMc.RowCount)
            {
                // A null cell value is printed as an empty string instead of calling ToString on
                // null.
                if (dgvGSMc.Rows[tistenyTelefon].Cells[0].Value == null) tiskni1 = "";
                else tiskni1 = dgvGSMc.Rows[tistenyTelefon].Cells[0].Value.ToString();
                if (dgvGSMc.Rows[tistenyTelefon].Cells[1].Value == null) tiskni2 = "";
                else tiskni2 = dgvGSMc.Rows[tistenyTelefon].Cells[1].Value.ToString();
                // A row whose two cells are both blank is skipped without using vertical space.
                if ((tiskni1 + tiskni2).Trim() != "")
                    plnaStrana = TiskniRadek(tiskni1, tiskni2, posun, ev);
                tistenyTelefon++;
            }
            // tiskni1 is reused from here on as a flag. Null means the document is finished, and
            // any non-null value requests another page.
            tiskni1 = null;
            // The closing block is considered once the grid is exhausted, or when the page filled
            // up. In the page-full case radek is already below the bottom margin, so the fit test
            // always fails and another page follows.
            if (plnaStrana || tistenyTelefon >= dgvGSMc.RowCount)
            {
                // The closing block needs exactly 14 font heights: 6 + 1 + 3 + 1 + 1 + 1 + 1 line
                // advances below its first row. With a 16-unit line height that is 224 units.
                var vyska = 14 * printFont.GetHeight(ev.Graphics);
                // If the block would reach the bottom margin from the current position, nothing is
                // drawn and the next page, which skips the header and has no grid rows left, draws
                // it alone.
                if (radek + vyska >= ev.MarginBounds.Bottom)
                    tiskni1 = ".";
                else
                {
                    // The block is anchored to the bottom of the page, not directly below the last
                    // row. With Bottom = 1000 and vyska = 224 it starts at 776.
                    radek = ev.MarginBounds.Bottom - vyska;
                    // The localized caption is followed by dotted fill-in blanks.
                    ev.Graphics.DrawString(LocRM.GetString("msg044") + "............................ v .....................................",
                        printFont, Brushes.Black, levy + 10, radek, new StringFormat());
                    radek += 6 * printFont.GetHeight(ev.Graphics);
                    ev.Graphics.DrawString(@".......................................................", printFont, Brushes.Black, levy + 20, radek, new StringFormat());
                    // The second signature line starts at half of MarginBounds.Right plus the left
                    // offset. With Left = 100 and Right = 750, the columns begin at 120 and 495.
                    ev.Graphics.DrawString(@".......................................................", printFont, Brushes.Black
                        , levy + 20 + ev.MarginBounds.Right / 2, radek, new StringFormat());
                    radek += printFont.GetHeight(ev.Graphics);
                    ev.Graphics.DrawString(@"              " + LocRM.GetString("msg045"), printFont, Brushes.Black, levy + 20, radek, new StringFormat());
                    ev.Graphics.DrawString(@"              " + LocRM.GetString("msg046"), printFont, Brushes.Black
                        , levy + 20 + ev.MarginBounds.Right / 2, radek, new StringFormat());

                    radek += 3 * printFont.GetHeight(ev.Graphics);
                    // A full-width rule spans the left to the right margin above the three-line
                    // contact block.
                    ev.Graphics.DrawLine(Pens.Black, levy, radek, ev.MarginBounds.Right, radek);
                    radek += printFont.GetHeight(ev.Graphics);

                    // The contact block is laid out in three columns. With Left = 100 and Right =
                    // 750, adr2 = 100 + 0.9·750/3 = 325 and adr3 = 100 + 0.9·750·2/3 = 550. The
                    // numbers in the middle column are offset 50 units past their captions.
                    var adr1 = levy;
                    var adr2 = Convert.ToSingle(levy + 0.9 * ev.MarginBounds.Right / 3);
                    var adr3 = Convert.ToSingle(levy + 0.9 * ev.MarginBounds.Right / 3 * 2);

                    ev.Graphics.DrawString("Sample Controls s.r.o.", printFont, Brushes.Black, adr1, radek, new StringFormat());
                    ev.Graphics.DrawString(@"tel.:", printFont, Brushes.Black, adr2, radek, new StringFormat());
                    ev.Graphics.DrawString(@"+420 555 000 001", printFont, Brushes.Black, adr2 + 50, radek, new StringFormat());
                    ev.Graphics.DrawString(@"e-mail: info@controls.example", printFont, Brushes.Black, adr3, radek, new StringFormat());


                    radek += printFont.GetHeight(ev.Graphics);
                    ev.Graphics.DrawString(@"Sample Street 1", printFont, Brushes.Black, adr1, radek, new StringFormat());
                    ev.Graphics.DrawString(@"fax.:", printFont, Brushes.Black, adr2, radek, new StringFormat());
                    ev.Graphics.DrawString(@"+420 555 000 002", printFont, Brushes.Black, adr2 + 50, radek, new StringFormat());
                    ev.Graphics.DrawString(@"e-mail: service@controls.example", printFont, Brushes.Black, adr3, radek, new StringFormat());

                    radek += printFont.GetHeight(ev.Graphics);
                    ev.Graphics.DrawString(@"000 00   Sampletown", printFont, Brushes.Black, adr1, radek, new StringFormat());
                    ev.Graphics.DrawString(@"mobil:", printFont, Brushes.Black, adr2, radek, new StringFormat());
                    ev.Graphics.DrawString(@"+420 555 000 003", printFont, Brushes.Black, adr2 + 50, radek, new StringFormat());
                    ev.Graphics.DrawString(@"http://www.controls.example", printFont, Brushes.Black, adr3, radek, new StringFormat());

                    radek += printFont.GetHeight(ev.Graphics);
                    // Reaching this point means the closing block was drawn, so the document ends
                    // on this page.
                    tiskni1 = null;
                }
            }
            // Returning right after HasMorePages = true keeps tiskHlavicky and tistenyTelefon as
            // they are, so the next page continues where this one stopped.
            if (tiskni1 != null)
            {
                ev.HasMorePages = true;
                return;
            }
            // On the last page the state is reset, so a further run of the same document, such as
            // printing from the preview, starts again with the header and the first grid row.
            ev.HasMorePages = false;
            tiskHlavicky = true;
            tistenyTelefon = 0;
        }
        
        /// <summary>
        /// Draws one label/value row at radek, with the label at the left margin and the value
        /// posun units to the right, then moves radek down one line height. It returns true once
        /// radek is at least one line height past the bottom margin. With Bottom = 1000 and a line
        /// height of 16, a row that leaves radek at 1016 or more reports the page full.
        /// </summary>
        private bool TiskniRadek(string tiskni1, string tiskni2, float posun, PrintPageEventArgs ev)
        {
            float levy = ev.MarginBounds.Left;
            ev.Graphics.DrawString(tiskni1, printFont, Brushes.Black, levy, radek, new StringFormat()); 
            ev.Graphics.DrawString(tiskni2, printFont, Brushes.Black, levy + posun, radek, new StringFormat());
            radek += printFont.GetHeight(ev.Graphics);
            // The page handler uses this result only in the grid loop. Header rows ignore it and
            // keep drawing even below the margin.
            return radek >= ev.MarginBounds.Bottom + printFont.GetHeight(ev.Graphics);
        }

        /// <summary>
        /// A new PrintDocument is created on each click and titled with the window caption. The
        /// page-state fields are reset before the preview dialog asks for pages, so the first page
        /// begins with the header and the first grid row.
        /// </summary>
        private void náhledTiskuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDocument pdoc = new PrintDocument();
            pdoc.DocumentName = Text;
            pdoc.PrintPage += tiskNastaveni_PrintPage;
            tiskHlavicky = true;
            tistenyTelefon = 0;
            printPreviewDialog1.Document = pdoc;
            printPreviewDialog1.ShowDialog();
        }

        private void oAplikaciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about dialog is shown modally and disposed once it closes, because a form shown
            // with ShowDialog is not disposed automatically.
            OAplikaci dlg = new OAplikaci();
            dlg.ShowDialog();
            dlg.Dispose();
        }
    }
}
