/*
 * Event handlers of the main form that keep its settings controls consistent and write each
 * accepted value into the parameter store through UlozHodnotuKonstanty, keyed by a short code or
 * by the control's Tag. Radio-button handlers build numeric mode codes such as FCE and FCF, switch
 * dependent controls on or off, and then call nastavPovolene to recompute the shared option
 * groups. Validating handlers check ranges and orderings and cancel on bad input, which keeps
 * focus in the control so the matching Validated handler stores only accepted values. The rest
 * opens the serial port, finds the FTDI adapter, and passes received bytes to the UI thread, with
 * helpers for the detector table, the indicator and the button states.
 */
using System;
using System.Threading;
using System.Globalization;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using FTD2XX_NET;


namespace GST2
{
    public partial class Form1 : Form
    {


        #region Kod formulare



        /// <summary>
        /// Runs when radioButton1 changes. FCE is 0 while radioButton1 is checked. Otherwise it is
        /// a base of 1 to 5, chosen by radioButton10 to radioButton13, plus an offset of 16, 32, 48
        /// or 64 from radioButton38, 41, 39 or 40. For example, radioButton11 with radioButton39
        /// gives 3 + 48 = 51. When JeZasuvka is set, both the first-time and second-time controls
        /// stay enabled whatever radioButton1 is.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            konstT1a.Enabled = (radioButton1.Checked || JeZasuvka);
            label1.Enabled = (radioButton1.Checked || JeZasuvka);

            // Same expression as in nastavPovolene: true when radioButton1 is off or when
            // JeZasuvka is set.
            bool zaskrtnout = (!radioButton1.Checked || JeZasuvka);

            cbTrvale1.Enabled = zaskrtnout;
            // konstT1b also needs cbTrvale1 unchecked, the same rule cbTrvale1_CheckedChanged
            // applies.
            konstT1b.Enabled = (zaskrtnout && !cbTrvale1.Checked);
            label2.Enabled = zaskrtnout;
            label13.Enabled = zaskrtnout;
            label14.Enabled = zaskrtnout;
            label17.Enabled = zaskrtnout;
            label93.Enabled = zaskrtnout;
            konst008.Enabled = zaskrtnout;
            konst009.Enabled = zaskrtnout;
            konst010.Enabled = zaskrtnout;

            // Recomputes the Enabled state of both option groups from radioButton1, 3, 5 and 7, so
            // it must run after any of them changes.
            nastavPovolene();

            if (radioButton1.Checked == true)
            {
                // nastavPovolene disables radioButton9 while radioButton1 is checked, so the first
                // group is parked on a fixed choice.
                UlozHodnotuKonstanty("FCE", "0");
                radioButton9.Checked = true;

            }
            else
            {
                if (radioButton10.Checked == true)
                    UlozHodnotuKonstanty("FCE", "2");
                else if (radioButton11.Checked == true)
                    UlozHodnotuKonstanty("FCE", "3");
                else if (radioButton12.Checked == true)
                    UlozHodnotuKonstanty("FCE", "4");
                else if (radioButton13.Checked == true)
                    UlozHodnotuKonstanty("FCE", "5");
                else
                    UlozHodnotuKonstanty("FCE", "1");


                // The base value just stored is read back and parsed, the offset is added, and the
                // sum overwrites the same key. The read must therefore return the string stored a
                // moment before.
                int Vystup = Convert.ToInt16(CtiHodnotuKonstanty("FCE"));
                if (radioButton38.Checked == true)
                    UlozHodnotuKonstanty("FCE", Convert.ToString(Vystup + 16));
                else if (radioButton41.Checked == true)
                    UlozHodnotuKonstanty("FCE", Convert.ToString(Vystup + 32));
                else if (radioButton39.Checked == true)
                    UlozHodnotuKonstanty("FCE", Convert.ToString(Vystup + 48));
                else if (radioButton40.Checked == true)
                    UlozHodnotuKonstanty("FCE", Convert.ToString(Vystup + 64));
                else
                    UlozHodnotuKonstanty("FCE", Convert.ToString(Vystup));

            }
        }
        

        /// <summary>
        /// VS1 is 0 while radioButton3 is checked and 1 otherwise. The handler then swaps two sets
        /// of controls: one enabled only with radioButton3, and its complement enabled only without
        /// it.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {
                UlozHodnotuKonstanty("VS1", "0");
                // nastavPovolene disables radioButton10, 11 and 20 while radioButton3 is checked,
                // so these lines move the selections onto radioButton9 and radioButton19, which
                // stay usable.
                radioButton9.Checked = true;
                radioButton19.Checked = true;
            }
            else
            {
                UlozHodnotuKonstanty("VS1", "1");
                // radioButton38 and radioButton41 are enabled only with radioButton3, so the
                // selection moves to radioButton37 before they turn off.
                radioButton37.Checked = true;
            }

            konst000.Enabled = radioButton3.Checked;
            konst001.Enabled = radioButton3.Checked;
            konstTC1.Enabled = radioButton3.Checked;
            konstTC2.Enabled = radioButton3.Checked;
            konstTC3.Enabled = radioButton3.Checked;
            konstTC4.Enabled = radioButton3.Checked;
            label7.Enabled = radioButton3.Checked;
            label8.Enabled = radioButton3.Checked;
            label25.Enabled = radioButton3.Checked;
            label26.Enabled = radioButton3.Checked;
            label27.Enabled = radioButton3.Checked;
            label28.Enabled = radioButton3.Checked;

            // label11 is also set by radioButton5_CheckedChanged, so whichever of the two handlers
            // ran last decides its state.
            label9.Enabled = !radioButton3.Checked;
            label10.Enabled = !radioButton3.Checked;
            label11.Enabled = !radioButton3.Checked;
            label19.Enabled = !radioButton3.Checked;
            label35.Enabled = !radioButton3.Checked;
            label36.Enabled = !radioButton3.Checked;
            label37.Enabled = !radioButton3.Checked;
            label38.Enabled = !radioButton3.Checked;
            label39.Enabled = !radioButton3.Checked;
            label47.Enabled = !radioButton3.Checked;
            label48.Enabled = !radioButton3.Checked;
            label101.Enabled = !radioButton3.Checked;
            label104.Enabled = !radioButton3.Checked;
            label105.Enabled = !radioButton3.Checked;
            konstTE1.Enabled = !radioButton3.Checked;
            konstTE3.Enabled = !radioButton3.Checked;
            konstTE5.Enabled = !radioButton3.Checked;
            konst002.Enabled = !radioButton3.Checked;
            konst003.Enabled = !radioButton3.Checked;
            konst016.Enabled = !radioButton3.Checked;
            konst017.Enabled = !radioButton3.Checked;
            konst020.Enabled = !radioButton3.Checked;
            konstTC1b.Enabled = !radioButton3.Checked;
            konstTC3b.Enabled = !radioButton3.Checked;

            nastavPovolene();
            
        }

        /// <summary>
        /// The same swap as radioButton3_CheckedChanged, here for the VS2 key and the second set of
        /// TE and TC controls.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == true)
            {
                // VS2 follows the same pattern for radioButton5, forcing radioButton18 and
                // radioButton24. Otherwise radioButton42 is forced.
                UlozHodnotuKonstanty("VS2", "0");
                radioButton18.Checked = true;
                radioButton24.Checked = true;
            }
            else
            {
                UlozHodnotuKonstanty("VS2", "1");
                radioButton42.Checked = true;
            }
            konst004.Enabled = radioButton5.Checked;
            konst005.Enabled = radioButton5.Checked;
            konstTC5.Enabled = radioButton5.Checked;
            konstTC6.Enabled = radioButton5.Checked;
            konstTC7.Enabled = radioButton5.Checked;
            konstTC8.Enabled = radioButton5.Checked;
            label5.Enabled = radioButton5.Checked;
            label6.Enabled = radioButton5.Checked;
            label29.Enabled = radioButton5.Checked;
            label30.Enabled = radioButton5.Checked;
            label31.Enabled = radioButton5.Checked;
            label32.Enabled = radioButton5.Checked;


            label11.Enabled = !radioButton5.Checked;
            label20.Enabled = !radioButton5.Checked;
            label21.Enabled = !radioButton5.Checked;
            label22.Enabled = !radioButton5.Checked;
            label24.Enabled = !radioButton5.Checked;
            label40.Enabled = !radioButton5.Checked;
            label41.Enabled = !radioButton5.Checked;
            label42.Enabled = !radioButton5.Checked;
            label43.Enabled = !radioButton5.Checked;
            label44.Enabled = !radioButton5.Checked;
            label103.Enabled = !radioButton5.Checked;
            label106.Enabled = !radioButton5.Checked;
            label107.Enabled = !radioButton5.Checked;
            konstTE2.Enabled = !radioButton5.Checked;
            konstTE4.Enabled = !radioButton5.Checked;
            konstTE6.Enabled = !radioButton5.Checked;
            konst006.Enabled = !radioButton5.Checked;
            konst007.Enabled = !radioButton5.Checked;
            konst018.Enabled = !radioButton5.Checked;
            konst019.Enabled = !radioButton5.Checked;
            konst021.Enabled = !radioButton5.Checked;
            konstTC5b.Enabled = !radioButton5.Checked;
            konstTC7b.Enabled = !radioButton5.Checked;

            nastavPovolene();

        }


        /// <summary>
        /// Mirrors radioButton1_CheckedChanged for the FCF key, with no JeZasuvka override. The
        /// base is 2 to 5 from radioButton17, 16, 15 and 14 (1 if none of them is checked). The
        /// offset is 16, 32, 48 or 64 from radioButton43, 46, 44 and 45. For example, radioButton15
        /// with radioButton45 gives 4 + 64 = 68.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {

            konstT2a.Enabled = radioButton7.Checked;
            label3.Enabled = radioButton7.Checked;
            label45.Enabled = radioButton7.Checked;
            konstT03.Enabled = radioButton7.Checked;


            cbTrvale2.Enabled = !radioButton7.Checked;
            konstT2b.Enabled = (!radioButton7.Checked && !cbTrvale2.Checked);
            label4.Enabled = !radioButton7.Checked;
            label94.Enabled = !radioButton7.Checked;
            label15.Enabled = !radioButton7.Checked;
            label16.Enabled = !radioButton7.Checked;
            label18.Enabled = !radioButton7.Checked;
            konst011.Enabled = !radioButton7.Checked;
            konst012.Enabled = !radioButton7.Checked;
            konst013.Enabled = !radioButton7.Checked;

            nastavPovolene();

            if (radioButton7.Checked == true)
            {
                UlozHodnotuKonstanty("FCF", "0");
                // nastavPovolene disables every button of the second group while radioButton7 is
                // checked, so radioButton18 is selected first as its fixed choice.
                radioButton18.Checked = true;
            }
            else
            {
                if (radioButton17.Checked == true)
                    UlozHodnotuKonstanty("FCF", "2");
                else if (radioButton16.Checked == true)
                    UlozHodnotuKonstanty("FCF", "3");
                else if (radioButton15.Checked == true)
                    UlozHodnotuKonstanty("FCF", "4");
                else if (radioButton14.Checked == true)
                    UlozHodnotuKonstanty("FCF", "5");
                else
                    UlozHodnotuKonstanty("FCF", "1");


                // As for FCE, the stored base is read back, offset and stored again under the same
                // key.
                int Vystup = Convert.ToInt16(CtiHodnotuKonstanty("FCF"));
                if (radioButton43.Checked == true)
                    UlozHodnotuKonstanty("FCF", Convert.ToString(Vystup + 16));
                else if (radioButton46.Checked == true)
                    UlozHodnotuKonstanty("FCF", Convert.ToString(Vystup + 32));
                else if (radioButton44.Checked == true)
                    UlozHodnotuKonstanty("FCF", Convert.ToString(Vystup + 48));
                else if (radioButton45.Checked == true)
                    UlozHodnotuKonstanty("FCF", Convert.ToString(Vystup + 64));
                else
                    UlozHodnotuKonstanty("FCF", Convert.ToString(Vystup));

            }


        }


        /// <summary>
        /// Sets only Enabled and never Checked. The handlers above move selections away from
        /// buttons it is about to disable. The first group depends on radioButton1 (through
        /// zaskrtnout), 3 and 5. The second group depends on radioButton3, 5 and 7.
        /// </summary>
        private void nastavPovolene()
        {
            bool zaskrtnout = (!radioButton1.Checked || JeZasuvka);

            radioButton9.Enabled = !radioButton1.Checked;
            // radioButton10, 11 and 20 turn off while radioButton3 is checked, and radioButton12,
            // 13 and 21 while radioButton5 is. Conversely, radioButton38 and 41 are usable only
            // with radioButton3, and radioButton39 and 40 only with radioButton5. For example,
            // with radioButton3 checked and radioButton1 off, buttons 10, 11 and 20 are disabled
            // and 38 and 41 are enabled.
            radioButton10.Enabled = (radioButton3.Checked? false : zaskrtnout);
            radioButton11.Enabled = (radioButton3.Checked ? false : zaskrtnout);
            radioButton12.Enabled = (radioButton5.Checked ? false : zaskrtnout);
            radioButton13.Enabled = (radioButton5.Checked ? false : zaskrtnout);
            radioButton19.Enabled = !radioButton1.Checked;
            radioButton20.Enabled = (radioButton3.Checked ? false : zaskrtnout);
            radioButton21.Enabled = (radioButton5.Checked ? false : zaskrtnout);
            radioButton37.Enabled = !radioButton1.Checked;
            radioButton38.Enabled = (!radioButton3.Checked ? false : zaskrtnout);
            radioButton39.Enabled = (!radioButton5.Checked ? false : zaskrtnout);
            radioButton40.Enabled = (!radioButton5.Checked ? false : zaskrtnout);
            radioButton41.Enabled = (!radioButton3.Checked ? false : zaskrtnout);


            // Each group label stays enabled while at least one of the buttons listed with it is
            // enabled.
            label91.Enabled = (radioButton9.Enabled || radioButton10.Enabled || radioButton12.Enabled);
            label92.Enabled = (radioButton19.Enabled || radioButton20.Enabled);
            label108.Enabled = (radioButton37.Enabled || radioButton38.Enabled || radioButton39.Enabled);


            // The second group follows radioButton7 rather than radioButton1 and has no JeZasuvka
            // term. The splits by radioButton3 and radioButton5 mirror those of the first group.
            radioButton14.Enabled = (!radioButton5.Checked && !radioButton7.Checked);
            radioButton15.Enabled = (!radioButton5.Checked && !radioButton7.Checked);
            radioButton16.Enabled = (!radioButton3.Checked && !radioButton7.Checked);
            radioButton17.Enabled = (!radioButton3.Checked && !radioButton7.Checked);
            radioButton18.Enabled = (!radioButton7.Checked);
            radioButton22.Enabled = (!radioButton5.Checked && !radioButton7.Checked);
            radioButton23.Enabled = (!radioButton3.Checked && !radioButton7.Checked);
            radioButton24.Enabled = (!radioButton7.Checked);
            radioButton42.Enabled = (!radioButton7.Checked);
            radioButton43.Enabled = (radioButton3.Checked && !radioButton7.Checked);
            radioButton44.Enabled = (radioButton5.Checked && !radioButton7.Checked);
            radioButton45.Enabled = (radioButton5.Checked && !radioButton7.Checked);
            radioButton46.Enabled = (radioButton3.Checked && !radioButton7.Checked);


            label95.Enabled = (radioButton23.Enabled || radioButton24.Enabled);
            label96.Enabled = (radioButton18.Enabled || radioButton17.Enabled || radioButton15.Enabled);
            label109.Enabled = (radioButton42.Enabled || radioButton43.Enabled || radioButton44.Enabled); 
        }

        
        /// <summary>
        /// Reads the whole group rather than the sender, so the result is the same whichever button
        /// raised the event. FCG is 1 for radioButton20, 2 for radioButton21 and 0 otherwise.
        /// </summary>
        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButton20.Checked == true)
                UlozHodnotuKonstanty("FCG", "1");
            else if (radioButton21.Checked == true)
                UlozHodnotuKonstanty("FCG", "2");
            else
                UlozHodnotuKonstanty("FCG", "0");

        }

        /// <summary>
        /// The same for FCH: 1 for radioButton23, 2 for radioButton22, 0 otherwise.
        /// </summary>
        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButton23.Checked == true)
                UlozHodnotuKonstanty("FCH", "1");
            else if (radioButton22.Checked == true)
                UlozHodnotuKonstanty("FCH", "2");
            else
                UlozHodnotuKonstanty("FCH", "0");
        }



        /// <summary>
        /// konstTE1 must stay strictly above konstTE5, so equal values are rejected too. Cancelling
        /// keeps focus here, so the Validated handler does not run and nothing is stored.
        /// </summary>
        private void konstTE1_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE1.Value <= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg004"));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Stored under the key held in the control's Tag, as the decimal text of Value.
        /// </summary>
        private void konstTE1_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE1.Tag.ToString(), Convert.ToString(konstTE1.Value));
        }


        /// <summary>
        /// The second channel's rule: konstTE2 strictly above konstTE6.
        /// </summary>
        private void konstTE2_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE2.Value <= konstTE6.Value)
            {
                MessageBox.Show(LocRM.GetString("msg004"));
                e.Cancel = true;
            }
        }

        private void konstTE2_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE2.Tag.ToString(), Convert.ToString(konstTE2.Value));
        }


        /// <summary>
        /// konstTE3 must stay strictly below konstTE5.
        /// </summary>
        private void konstTE3_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE3.Value >= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg005"));
                e.Cancel = true;
            }
        }

        private void konstTE3_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE3.Tag.ToString(), Convert.ToString(konstTE3.Value));
        }



        /// <summary>
        /// konstTE4 must stay strictly below konstTE6.
        /// </summary>
        private void konstTE4_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE4.Value >= konstTE6.Value)
            {
                MessageBox.Show(LocRM.GetString("msg005"));
                e.Cancel = true;
            }
        }

        private void konstTE4_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE4.Tag.ToString(), Convert.ToString(konstTE4.Value));
        }


        /// <summary>
        /// konstTE5 must lie strictly between konstTE3 and konstTE1. Both checks run, so one bad
        /// value can show two messages. With TE3 = 2 and TE1 = 10, a TE5 of 10 fails the first
        /// check, 2 fails the second, and 5 passes.
        /// </summary>
        private void konstTE5_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE1.Value <= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg006"));
                e.Cancel = true;
            }

            if (konstTE3.Value >= konstTE5.Value)
            {
                MessageBox.Show(LocRM.GetString("msg007"));
                e.Cancel = true;
            }
        }

        private void konstTE5_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE5.Tag.ToString(), Convert.ToString(konstTE5.Value));
        }

        /// <summary>
        /// konstTE6 must lie strictly between konstTE4 and konstTE2, checked the same way.
        /// </summary>
        private void konstTE6_Validating(object sender, CancelEventArgs e)
        {
            if (konstTE2.Value <= konstTE6.Value)
            {
                MessageBox.Show(LocRM.GetString("msg006"));
                e.Cancel = true;
            }

            if (konstTE4.Value >= konstTE6.Value)
            {
                MessageBox.Show(LocRM.GetString("msg007"));
                e.Cancel = true;
            }
        }

        private void konstTE6_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE6.Tag.ToString(), Convert.ToString(konstTE6.Value));
        }



        /// <summary>
        /// Only the time-of-day part of the picker counts, converted to whole seconds. With
        /// JeZasuvka the accepted range is 1 to 86400, otherwise 1 to 120. So 00:02:00 (120) passes
        /// while 00:02:01 (121) fails unless JeZasuvka is set. The lower bound rejects 00:00:00.
        /// </summary>
        private void konstT1a_Validating(object sender, CancelEventArgs e)
        {
            int sekundy = Convert.ToInt32(konstT1a.Value.TimeOfDay.TotalSeconds);

            if (JeZasuvka)
            {
                if (sekundy < 1 || sekundy > 86400)
                {
                    MessageBox.Show(LocRM.GetString("msg010"));
                    e.Cancel = true;
                }
            }
            else
            {
                if (sekundy < 1 || sekundy > 120)
                {
                    MessageBox.Show(LocRM.GetString("msg008"));
                    e.Cancel = true;
                }
            }
        }

        private void konstT1a_Validated(object sender, EventArgs e)
        {
            // Stored as integer seconds; Convert.ToInt32 rounds any fractional second to the
            // nearest whole number.
            UlozHodnotuKonstanty(konstT1a.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT1a.Value.TimeOfDay.TotalSeconds)));
        }



        /// <summary>
        /// Accepts 0 to 600 seconds. Zero is allowed here, unlike the T1 pickers, and 00:10:00 is
        /// the largest accepted value.
        /// </summary>
        private void konstT2a_Validating(object sender, CancelEventArgs e)
        {
            int sekundy = Convert.ToInt32(konstT2a.Value.TimeOfDay.TotalSeconds);
            if (sekundy < 0 || sekundy > 600)
            {
                MessageBox.Show(LocRM.GetString("msg009"));
                e.Cancel = true;
            }
        }

        private void konstT2a_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT2a.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT2a.Value.TimeOfDay.TotalSeconds)));
        }




        /// <summary>
        /// Any nonzero time of day passes, since TimeOfDay stays below one day.
        /// </summary>
        private void konstT1b_Validating(object sender, CancelEventArgs e)
        {
            int sekundy = Convert.ToInt32(konstT1b.Value.TimeOfDay.TotalSeconds);
            if (sekundy < 1 || sekundy > 86400)
            {
                MessageBox.Show(LocRM.GetString("msg010"));
                e.Cancel = true;
            }
        }

        private void konstT1b_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT1b.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT1b.Value.TimeOfDay.TotalSeconds)));
        }

        private void konstT2b_Validating(object sender, CancelEventArgs e)
        {
            int sekundy = Convert.ToInt32(konstT2b.Value.TimeOfDay.TotalSeconds);
            if (sekundy < 1 || sekundy > 86400)
            {
                MessageBox.Show(LocRM.GetString("msg010"));
                e.Cancel = true;
            }
        }

        private void konstT2b_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT2b.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT2b.Value.TimeOfDay.TotalSeconds)));
        }




        /// <summary>
        /// The same 0 to 600 second range as konstT2a.
        /// </summary>
        private void konstT03_Validating(object sender, CancelEventArgs e)
        {
            int sekundy = Convert.ToInt32(konstT03.Value.TimeOfDay.TotalSeconds);
            if (sekundy < 0 || sekundy > 600)
            {
                MessageBox.Show(LocRM.GetString("msg009"));
                e.Cancel = true;
            }
        }

        private void konstT03_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT03.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT03.Value.TimeOfDay.TotalSeconds)));
        }




        /// <summary>
        /// Stored on every value change rather than after validation, so no range check applies
        /// here.
        /// </summary>
        private void konstTE7_ValueChanged(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstTE7.Tag.ToString(), Convert.ToString(konstTE7.Value));
        }

        /// <summary>
        /// Shared by several masked boxes; it reads the sender, so each box stores under its own
        /// Tag.
        /// </summary>
        private void konstGSM_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(((MaskedTextBox)sender).Tag.ToString(), ((MaskedTextBox)sender).Text);
        }

        /// <summary>
        /// Copies the number into three display boxes so they all show it. Only the sender's key is
        /// stored here.
        /// </summary>
        private void konstGSMkopie1_Validated(object sender, EventArgs e)
        {
            konstGSMd1.Text = ((MaskedTextBox)sender).Text;
            konstGSMd1b.Text = ((MaskedTextBox)sender).Text;
            konstGSMd1c.Text = ((MaskedTextBox)sender).Text;

            UlozHodnotuKonstanty(((MaskedTextBox)sender).Tag.ToString(), ((MaskedTextBox)sender).Text);
        }

        private void konstGSMkopie2_Validated(object sender, EventArgs e)
        {
            konstGSMd2.Text = ((MaskedTextBox)sender).Text;
            konstGSMd2b.Text = ((MaskedTextBox)sender).Text;
            konstGSMd2c.Text = ((MaskedTextBox)sender).Text;

            UlozHodnotuKonstanty(((MaskedTextBox)sender).Tag.ToString(), ((MaskedTextBox)sender).Text);
        }

        private void konstT3a_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstT3a.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT3a.Value.TimeOfDay.TotalSeconds)));
        }

        /// <summary>
        /// konstT3b and konstT3bb mirror each other: editing either copies its value to the other,
        /// and each stores under its own Tag.
        /// </summary>
        private void konstT3b_Validated(object sender, EventArgs e)
        {
            konstT3bb.Value = konstT3b.Value;
            UlozHodnotuKonstanty(konstT3b.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT3b.Value.TimeOfDay.TotalSeconds)));
        }

        private void konstT3bb_Validated(object sender, EventArgs e)
        {
            konstT3b.Value = konstT3bb.Value;
            UlozHodnotuKonstanty(konstT3bb.Tag.ToString(), Convert.ToString(Convert.ToInt32(konstT3bb.Value.TimeOfDay.TotalSeconds)));
        }

        private void konstCKP_Validated(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty(konstCKP.Tag.ToString(), Convert.ToString(konstCKP.Value));
        }

        /// <summary>
        /// The PIN is stored on every keystroke, with no check in this handler.
        /// </summary>
        private void konstPINkod_TextChanged(object sender, EventArgs e)
        {
            UlozHodnotuKonstanty( konstPINkod.Tag.ToString(), konstPINkod.Text);
        }

        /// <summary>
        /// Maps the list index to a letter: 0 to C, 1 to P, 2 to A, 3 to G. Any other index, such
        /// as -1 when nothing is selected, keeps C. ZmenaJazyka then reads the stored letter back,
        /// so the store must hold it first.
        /// </summary>
        private void konstJazyk_SelectedIndexChanged(object sender, EventArgs e)
        {
            string jazyk = "C";
            switch (konstJazyk.SelectedIndex)
            {
                case 0: jazyk = "C"; break;
                case 1: jazyk = "P"; break;
                case 2: jazyk = "A"; break;
                case 3: jazyk = "G"; break;
            }
            
            UlozHodnotuKonstanty(konstJazyk.Tag.ToString(), jazyk );
            ZmenaJazyka();
        }


        /// <summary>
        /// Maps the stored letter to a culture name, with anything unknown giving cs. A stored R
        /// maps to ru, though the combo box never writes it. Only the current thread's UI culture
        /// changes, so later LocRM lookups on this thread use the new language.
        /// </summary>
        private void ZmenaJazyka()
        {
            string parametr = CtiHodnotuKonstanty("JAZ");

            switch (parametr)
            {
                case "C": parametr = "cs"; break;
                case "A": parametr = "en"; break;
                case "P": parametr = "pl"; break;
                case "R": parametr = "ru"; break;
                case "G": parametr = "de"; break;
                default: parametr = "cs"; break;
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(parametr);
        }

        /// <summary>
        /// An empty number is accepted and clears the entry. A non-empty one needs at least 11
        /// characters (msg012 otherwise) and must contain no space (msg013 otherwise). For example,
        /// a 12-character text with a space anywhere fails the second test.
        /// </summary>
        private void konstGSM_Validating(object sender, CancelEventArgs e)
        {
            string cislo = ((MaskedTextBox)sender).Text;

            if (cislo.Length > 0)
            {
                if (cislo.Length < 11)
                {
                    MessageBox.Show(LocRM.GetString("msg012"));
                    e.Cancel = true;
                    return;
                }

                // IndexOf returns -1 when there is no space, so p >= 0 means a space exists
                // somewhere; p is always below the length.
                int p = cislo.IndexOf(' ');
                if (p >= 0 && p < cislo.Length)
                {
                    MessageBox.Show(LocRM.GetString("msg013"));
                    e.Cancel = true;
                }
            }
        }


        private void konstPort_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Strips diacritics and writes the result back into the box, so the user sees exactly what
        /// is stored. A text that starts with a space is cleared entirely: " abc" becomes "".
        /// </summary>
        private void konstSMS_Validated(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = VyhodDiakritiku(((TextBox)sender).Text);

            // The emptiness test comes first so that Substring(0, 1) always has a character to
            // take.
            if (((TextBox)sender).Text != "")
                if (((TextBox)sender).Text.Substring(0,1) == " ")
                ((TextBox)sender).Text = "";

            UlozHodnotuKonstanty(((TextBox)sender).Tag.ToString(), ((TextBox)sender).Text);

        }

        /// <summary>
        /// Stores the flag first, because ZobrazitHK reads pouzivatHK to enable the detector
        /// controls.
        /// </summary>
        private void cbPouzivatHK_CheckedChanged(object sender, EventArgs e)
        {
            pouzivatHK = cbPouzivatHK.Checked;
            ZobrazitHK();
        }

        /// <summary>
        /// dgvHK lists HK[0] to HK[PocetHK-1]; the detector group's controls follow pouzivatHK.
        /// </summary>
        private void ZobrazitHK()
        {
            dgvHK.Rows.Clear();
            for (int i = 0; i < PocetHK; i++)
            {
                // The columns are the 1-based row number, serial number, trimmed name, temperature
                // with one decimal, the alarm as a localized yes/no, and the battery and
                // temperature faults joined by " / ".
                dgvHK.Rows.Add(i + 1, HK[i].VyrobniCislo, HK[i].Nazev.Trim(), HK[i].Teplota.ToString("0.0"),
                    LocRM.GetString(HK[i].Alarm ? "msgANO" : "msgNE"),
                    LocRM.GetString(HK[i].ChybaBaterie ? "msgANO" : "msgNE") + " / " + LocRM.GetString(HK[i].ChybaTeploty ? "msgANO" : "msgNE"));
            }
            dgvHK.Enabled = pouzivatHK;
            btNacistHK.Enabled = pouzivatHK;
            btUcitHK.Enabled = pouzivatHK;
            btSmazatHK.Enabled = pouzivatHK;
            label112.Enabled = pouzivatHK;
            konstTC9.Enabled = pouzivatHK;
            label113.Enabled = pouzivatHK;
            konstTCA.Enabled = pouzivatHK;
        }

        /// <summary>
        /// A new name goes into HK[row].Nazev and marks ZmenaNazvu, so Odeslat sends its page.
        /// The unit keeps 8 plain characters of it.
        /// </summary>
        private void dgvHK_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in the name column are kept. A cleared cell becomes an empty name rather
            // than null.
            if (e.ColumnIndex == Column6.Index)
            {
                object nazev = dgvHK.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                HK[e.RowIndex].Nazev = (nazev == null ? "" : VyhodDiakritiku(nazev.ToString()));
                HK[e.RowIndex].ZmenaNazvu = true;
            }
        }

        /// <summary>
        /// The learning button's text says what a click does next.
        /// </summary>
        private void NastavUceni()
        {
            btUcitHK.Text = LocRM.GetString(uceniHK ? "msg069" : "msg068");
        }

        /// <summary>
        /// The detectors and the settings of the inner tabs exist only on the wireless unit.
        /// </summary>
        private void NastavBezdratovouVerzi()
        {
            groupBox1.Enabled = BezdratovaVerze;
            tabControl2.Enabled = BezdratovaVerze;
        }

        /// <summary>
        /// Buttons off while an exchange with the unit runs, on after it.
        /// </summary>
        private void VypniTlacitka(bool vypnout)
        {
            btVyhledat.Enabled = !vypnout;
            btNacistVse.Enabled = !vypnout;
            btOdeslatVse.Enabled = !vypnout;
            btOdeslat.Enabled = !vypnout;
            btNacistStav.Enabled = !vypnout;
            // The detector buttons need both an idle link and pouzivatHK, matching what ZobrazitHK
            // sets.
            btNacistHK.Enabled = !vypnout && pouzivatHK;
            btUcitHK.Enabled = !vypnout && pouzivatHK;
            btSmazatHK.Enabled = !vypnout && pouzivatHK;
        }

        /// <summary>
        /// The indicator label12 blinks on each frame: 1 red for a frame sent, 2 green for one
        /// received, 0 back to normal; timer3 puts it back.
        /// </summary>
        private void NastavDiodu(int stav)
        {
            switch (stav)
            {
                case 1: label12.BackColor = System.Drawing.Color.Red; break;
                case 2: label12.BackColor = System.Drawing.Color.Lime; break;
                default: label12.BackColor = System.Drawing.Color.Empty; break;
            }
            // Switching the timer off and on again restarts its interval, so each new frame
            // lengthens the blink. For state 0 the timer stays off.
            timer3.Enabled = false;
            timer3.Enabled = (stav != 0);
        }

        /// <summary>
        /// One tick restores the indicator and stops the timer through NastavDiodu(0).
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            NastavDiodu(0);
        }

        /// <summary>
        /// Applies the konstGSM_Validating number rules to column 0 of the phone table, reading the
        /// edited text of the current cell.
        /// </summary>
        private void dgvGSMc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string cislo = (string)dgvGSMc.CurrentCell.EditedFormattedValue;
            if (dgvGSMc.CurrentCell.ColumnIndex == 0)
            {
                if (cislo.Length > 0)
                {
                    if (cislo.Length < 11)
                    {
                        MessageBox.Show(LocRM.GetString("msg012"));
                        e.Cancel = true;
                        return;
                    }

                    int p = cislo.IndexOf(' ');
                    if (p > 0 && p < cislo.Length)
                    {
                        MessageBox.Show(LocRM.GetString("msg013"));
                        e.Cancel = true;
                    }
                }
            }

        }

        /// <summary>
        /// A null cell is stored as an empty string. Column 0 holds numbers, written straight into
        /// Konstanty at an offset from the index of GC001, so row 3 goes to that index + 3. Other
        /// columns go to PopisyTelefonu, which is indexed from 1, so row 0 goes to [1].
        /// </summary>
        private void dgvGSMc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            string hodnota = "";
            if (dgvGSMc.CurrentCell.Value != null)
                hodnota = dgvGSMc.CurrentCell.Value.ToString();

            int cisloRadku = dgvGSMc.CurrentCell.RowIndex;
            if (dgvGSMc.CurrentCell.ColumnIndex == 0)
            {
                Konstanty[cisloRadku + VratCisloKonstanty("GC001")].Hodnota = hodnota;
            }
            else
            {
                PopisyTelefonu[cisloRadku + 1] = hodnota;
            }
        }

        /// <summary>
        /// Clicking any column header sorts the table. Each row is packed as its description padded
        /// to 200 characters followed by its number padded to 15. Comparing whole keys therefore
        /// orders by description first, with the number as tie-break. Blank rows go to the end. The
        /// new order is written back to both Konstanty and PopisyTelefonu. The key array has 151
        /// slots.
        /// </summary>
        private void dgvGSMc_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            string[] Radek = new string[151];
            int pocetRadku = dgvGSMc.Rows.Count;
            int i;


            for (i = 0; i < pocetRadku; i++)
            {

                // Convert.ToString of a null cell value gives an empty string, so an empty row
                // becomes all spaces and Trim() treats it as blank in the sort.
                if (dgvGSMc.Rows[i].Cells[0] != null && dgvGSMc.Rows[i].Cells[1] != null)
                    Radek[i] = System.Convert.ToString(dgvGSMc.Rows[i].Cells[1].Value).PadRight(200, ' ') + System.Convert.ToString(dgvGSMc.Rows[i].Cells[0].Value).PadRight(15, ' ');
                else
                    Radek[i] = "";
            }
            // The rows are rebuilt with the same count and then filled in sorted order.
            dgvGSMc.Rows.Clear();
            dgvGSMc.Rows.Add(pocetRadku);

            string min = "";
            int poz = -1;
            for (int j = 0; j < pocetRadku; j++)
            {
                // This is a selection sort. Each pass takes the smallest remaining key and
                // blanks it so it is used only once. The comparison is culture-aware.
                min = "";
                poz = -1;
                for (int k = 0; k < pocetRadku; k++)
                {
                    // poz < 0 accepts the first non-blank key. After that, a key replaces min only
                    // when min compares greater than it.
                    if (Radek[k].Trim() != "" && (poz < 0 || string.Compare(min, Radek[k]) == 1))
                    {
                        min = Radek[k];
                        poz = k;
                    }
                }

                if (poz >= 0)
                {
                    // The text after position 200 is the number and the first 200 characters are
                    // the description, matching the packing above.
                    dgvGSMc.Rows[j].Cells[0].Value = Radek[poz].Substring(200).Trim();
                    dgvGSMc.Rows[j].Cells[1].Value = Radek[poz].Substring(0, 200).Trim();

                    // Blanking the chosen key removes it from later passes.
                    Radek[poz] = "";
                }
                else
                {
                    // Once the non-blank keys run out, the remaining rows are filled with empty
                    // strings.
                    dgvGSMc.Rows[j].Cells[0].Value = "";
                    dgvGSMc.Rows[j].Cells[1].Value = "";
                }
                // Row j's number goes to GC001 + j and its description to PopisyTelefonu[j + 1],
                // the same mapping as dgvGSMc_CellValidated.
                Konstanty[j + VratCisloKonstanty("GC001")].Hodnota = dgvGSMc.Rows[j].Cells[0].Value.ToString();
                PopisyTelefonu[j+1]= dgvGSMc.Rows[j].Cells[1].Value.ToString();
            }
        }

        /// <summary>
        /// konstT1b is usable only when the time is not permanent; TRV is then recomputed from both
        /// boxes.
        /// </summary>
        private void cbTrvale1_CheckedChanged(object sender, EventArgs e)
        {
            konstT1b.Enabled = !cbTrvale1.Checked;
            UlozTrvale();
        }

        private void cbTrvale2_CheckedChanged(object sender, EventArgs e)
        {
            konstT2b.Enabled = !cbTrvale2.Checked;
            UlozTrvale();
        }

        private void cbPro1a_CheckedChanged(object sender, EventArgs e)
        {
            UlozProzvonitKC();
        }

        private void cbPro2a_CheckedChanged(object sender, EventArgs e)
        {
            UlozProzvonitPC();
        }

        private void cbPro3a_CheckedChanged(object sender, EventArgs e)
        {
            UlozProzvonitDK();
        }


        /// <summary>
        /// TRV uses bit 0 for cbTrvale1 and bit 1 for cbTrvale2: both checked gives 3, only the
        /// second gives 2, only the first gives 1, neither gives 0.
        /// </summary>
        public void UlozTrvale()
        {
            string cislo = "0";
            if (cbTrvale1.Checked == true && cbTrvale2.Checked == true)
                cislo = "3";
            else if (cbTrvale1.Checked == false && cbTrvale2.Checked == true)
                cislo = "2";
            else if (cbTrvale1.Checked == true && cbTrvale2.Checked == false)
                cislo = "1";
            else
                cislo = "0";

            UlozHodnotuKonstanty("TRV", cislo);
        }


        /// <summary>
        /// PKC uses bit 0 for cbPro1a and bit 1 for cbPro1b, so both checked gives 3.
        /// UlozProzvonitPC and UlozProzvonitDK build PPC and PDK the same way.
        /// </summary>
        public void UlozProzvonitKC()
        {
            int vystup = 0;

            if (cbPro1a.Checked == true) vystup++;
            if (cbPro1b.Checked == true) vystup += 2;

            UlozHodnotuKonstanty("PKC", Convert.ToString(vystup));
        }

        public void UlozProzvonitPC()
        {
            int vystup = 0;

            if (cbPro2a.Checked == true) vystup++;
            if (cbPro2b.Checked == true) vystup += 2;

            UlozHodnotuKonstanty("PPC", Convert.ToString(vystup));
        }

        public void UlozProzvonitDK()
        {
            int vystup = 0;

            if (cbPro3a.Checked == true) vystup++;
            if (cbPro3b.Checked == true) vystup += 2;

            UlozHodnotuKonstanty("PDK", Convert.ToString(vystup));
        }



        #endregion
        #region Obecne funkce

        /// <summary>
        /// FormD decomposition splits accented letters into a base letter plus combining marks, and
        /// the loop drops the marks. So "č" becomes "c" and "ř" becomes "r". Letters with no
        /// decomposition, such as "ł", pass through unchanged, and the result is not recomposed.
        /// </summary>
        public static string VyhodDiakritiku(string s)
        {
            s = s.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < s.Length; i++)
            {
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(s[i]) != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(s[i]);
                }
            }

            return sb.ToString();
        }


        /// <summary>
        /// Closes any open port, ignoring errors, then opens the port named in konstPort if that
        /// name is non-empty. A failed open is swallowed, so callers must check serialPort1.IsOpen
        /// afterwards.
        /// </summary>
        private void OtevriPort()
        {
            try
            {if (serialPort1.IsOpen)
                    serialPort1.Close();
            }
            catch (Exception)
            {
                
            }
            

            if (konstPort.Text.Length > 0)
            {
                serialPort1.PortName = konstPort.Text;
                try
                {
                    serialPort1.Open();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Closes only an open port; errors on close are ignored.
        /// </summary>
        private void ZavriPort()
        {
            if (serialPort1.IsOpen)
            {
                try
                {
                    serialPort1.Close();
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Tries two device descriptions in order and stops at the first one that passes najdiFTDI.
        /// On success, nazevPortuFTDI holds the COM port name.
        /// </summary>
        private bool ftinit()
        {
            bool vratit;

            vratit = najdiFTDI("QUAMEMEX_GST2");

            if (!vratit)
                vratit = najdiFTDI("FT232R USB UART");

            return vratit;
        }



        /// <summary>
        /// Opens the FTDI device whose description matches, checks its driver version, and on
        /// success reads its COM port name into nazevPortuFTDI. The device is closed again on every
        /// path, so only the port name is kept for later use through serialPort1.
        /// </summary>
        private bool najdiFTDI(string nazev)
        {
            FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

            bool vratit = false;

            ftStatus = myFtdiDevice.OpenByDescription(nazev);
            if (ftStatus == FTDI.FT_STATUS.FT_OK) // nalezen FTDI s vybranym popisem
            {
                UInt32 wDrvVer = 0;
                ftStatus = myFtdiDevice.GetDriverVersion(ref wDrvVer);

                // After a failed version read, wDrvVer stays 0, which fails the lower bound below,
                // so the result is false.
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                    MessageBox.Show("error reading driver version\n");

                // Versions below 0x00020406, and exactly 0x00040000, are rejected.
                if (wDrvVer < 0x00020406 || wDrvVer == 0x00040000)
                {
                    vratit = false;
                }
                else
                {
                    vratit = true;
                    myFtdiDevice.GetCOMPort(out nazevPortuFTDI);
                }
            }
            else
            {
                 vratit = false;
            }


            if (myFtdiDevice.IsOpen)
                myFtdiDevice.Close();
            return vratit;
        }
        #endregion

        /// <summary>
        /// Runs on the port's event thread, or on the Mono polling thread. From its start it spins
        /// for 200 ms so the rest of the reply can arrive. It then reads what is waiting and passes
        /// the buffer on with the indicator flag set.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            byte[] text = new byte[256];
            DateTime zacatek = System.DateTime.Now;
            if (serialPort1.IsOpen)
            {
                do
                {
                }
                while (zacatek.AddMilliseconds(200) > System.DateTime.Now);
                if (serialPort1.IsOpen)
                {
                    // The port may have been closed during the wait. At most the 256 bytes the
                    // buffer holds are read; the whole buffer is passed on, and bytes past the
                    // reply stay zero.
                    serialPort1.Read(text, 0, Math.Min(serialPort1.BytesToRead, text.Length));
                    // Dropping whatever is left makes the next event start on a fresh frame.
                    serialPort1.DiscardInBuffer();
                    ZpetneVolaniZpracuj(text, true);
                }
            }
        }

        /// <summary>
        /// Under Mono only; on .NET nothing changes. Mono's SerialPort never raises DataReceived,
        /// so a background thread polls the port and hands waiting bytes to
        /// serialPort1_DataReceived. Mono's DataGridView raises CellValidated before the typed
        /// value is in the cell, so the phone table's cell is also stored when its edit ends.
        /// The polling thread does not flow its context into Invoke, so the replies are handled in
        /// the language chosen since (ZmenaJazyka), as on .NET.
        /// </summary>
        private void NastavProMono()
        {
            // Type.GetType("Mono.Runtime") returns a type only when running on Mono.
            if (Type.GetType("Mono.Runtime") == null) { return; }
            dgvGSMc.CellEndEdit += new DataGridViewCellEventHandler(dgvGSMc_CellValidated);
            Thread cteni = new Thread(delegate ()
            {
                ExecutionContext.SuppressFlow();
                while (true)
                {
                    try
                    {
                        // The handler ignores its event arguments, so null is passed. Exceptions
                        // are swallowed so the loop keeps polling.
                        if (serialPort1.IsOpen && serialPort1.BytesToRead > 0) { serialPort1_DataReceived(serialPort1, null); }
                    }
                    catch (Exception) { }
                    // The port is polled every 20 ms.
                    Thread.Sleep(20);
                }
            });
            // A background thread does not keep the process alive once the form closes.
            cteni.IsBackground = true;
            cteni.Start();
        }

        /// <summary>
        /// When called off the UI thread, it re-invokes itself on the form's thread through the
        /// ZpetneVolani delegate. Invoke blocks the calling thread until ZpracujPrijataData has
        /// finished, so the receive handler waits for the reply to be processed.
        /// </summary>
        private void ZpetneVolaniZpracuj(byte[] text, bool dioda)
        {
            if (label12.InvokeRequired)
            {
                ZpetneVolani d = new ZpetneVolani(ZpetneVolaniZpracuj);
                this.Invoke(d, new object[] { text, dioda });
            }
            else
                ZpracujPrijataData(text, dioda);
        }

 
    }


}
