/*
 * Fills the rider, team, track-rider and race editor panels from m_DatabaseClient, and converts
 * between stored keys and combo-box indexes. Each CallPopup method treats ID 0 as create mode: it
 * fills defaults, labels the validate button "ValidateButton" and disables delete. Any other ID
 * puts the panel in edit mode: it labels the button "EditButton", enables delete and reads each
 * column of that row by key. The team helpers find, and can insert, update or remove, the
 * DYN_brand_contract row that links a team to a brand of one equipment type. All methods share the
 * form's controls and the one database client, and they only read from it, except
 * SetEquipmentBrand.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DatabaseEditor
{
    public partial class Main : System.Windows.Forms.Form
    {

        #region Cyclist Edition

        /// <summary>
        /// Call Cylist Editor
        /// </summary>
        /// <param name="IDRider">Rider ID</param>
        private void CallPopupCyclistEdition(int IDRider)
        {
            // Every optional-field checkbox is cleared first, so a rider shown earlier leaves no
            // ticks behind. In edit mode a box is ticked again only when its stored value passes
            // the check below. The block at the end then enables each numeric box from its
            // checkbox, so these resets must come before it.
            RiderEdit_Id.Text = IDRider.ToString();
            RiderEdit_LabelTaille.Checked = false;
            RiderEdit_LabelPoids.Checked = false;
            RiderEdit_LabelLimitPLA.Checked = false;
            RiderEdit_LabelLimitMON.Checked = false;
            RiderEdit_LabelLimitDES.Checked = false;
            RiderEdit_LabelLimitVAL.Checked = false;
            RiderEdit_LabelLimitCLM.Checked = false;
            RiderEdit_LabelLimitPAV.Checked = false;
            RiderEdit_LabelLimitRES.Checked = false;
            RiderEdit_LabelLimitREC.Checked = false;
            RiderEdit_LabelLimitEND.Checked = false;
            RiderEdit_LabelLimitSPR.Checked = false;
            RiderEdit_LabelLimitACC.Checked = false;
            RiderEdit_LabelLimitBAR.Checked = false;
            RiderEdit_LabelLimitPRL.Checked = false;

            // ID 0 opens an empty rider form filled with defaults. Any other ID loads the stored
            // DYN_cyclist row with that key.
            if (IDRider == 0)
            {
                CreateRiderValidate.Text = Language.GetLabelFromkey("ValidateButton");
                CreateRiderDelete.Enabled = false;

                // The same fixed date is the fallback when a stored birth date cannot form a valid
                // DateTime in edit mode.
                DateTime defDate = new DateTime(1984, 10, 27);

                RiderEdit_Name.Text = "";
                RiderEdit_Surname.Text = "";
                // The shown team name and the key kept in RiderEdit_TeamId both come from
                // Const.LOOSER_TEAM, so name and key agree for a new rider.
                RiderEdit_Team.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "gene_sz_name", Const.LOOSER_TEAM).ToString();
                RiderEdit_TeamId.Text = Const.LOOSER_TEAM.ToString();
                RiderEdit_Country.Text = m_DatabaseClient.GetValueFromKey("STA_region", "CONSTANT", Const.defaultRider_region).ToString();
                RiderEdit_CountryId.Text = Const.defaultRider_region.ToString();
                RiderEdit_BirthDay.Value = defDate;
                RiderEdit_Potentiel.Value = Const.defaultRider_potentiel;

                RiderEdit_PLA.Value = Const.defaultRider_carac;
                RiderEdit_MON.Value = Const.defaultRider_carac;
                RiderEdit_DES.Value = Const.defaultRider_carac;
                RiderEdit_VAL.Value = Const.defaultRider_carac;
                RiderEdit_CLM.Value = Const.defaultRider_carac;
                RiderEdit_PAV.Value = Const.defaultRider_carac;
                RiderEdit_RES.Value = Const.defaultRider_carac;
                RiderEdit_REC.Value = Const.defaultRider_carac;
                RiderEdit_END.Value = Const.defaultRider_carac;
                RiderEdit_SPR.Value = Const.defaultRider_carac;
                RiderEdit_ACC.Value = Const.defaultRider_carac;
                RiderEdit_BAR.Value = Const.defaultRider_carac;
                RiderEdit_PRL.Value = Const.defaultRider_carac;

                // The size box gets a default, but it stays disabled because RiderEdit_LabelTaille
                // was cleared above and the final block copies that state.
                RiderEdit_taille.Value = Const.defaultRider_size;
                RiderEdit_AgeDecline.Value = Const.defaultRider_Declineage;

                RiderEdit_WillRetire.Checked = false;
                RiderEdit_TGAphoto.Text = "";
                RiderEdit_NatCh.Checked = false;
                RiderEdit_NatChTT.Checked = false;
                RiderEdit_WorldCh.Checked = false;
                RiderEdit_WorldChTT.Checked = false;
                RiderEdit_NatChOld.Checked = false;
                RiderEdit_NatChTTOld.Checked = false;
                RiderEdit_WorldChOld.Checked = false;
                RiderEdit_WorldChTTOld.Checked = false;
                RiderEdit_Photo.Image = null;
            }
            else
            {
                CreateRiderValidate.Text = Language.GetLabelFromkey("EditButton");
                CreateRiderDelete.Enabled = true;
                // The birth date is held as digits in year, month, day order, with four, two and
                // two characters. For "19990305" this gives year 1999, month 3 and day 5. A string
                // shorter than eight characters makes Substring throw, and non-digits make
                // int.Parse throw. Neither exception is caught here.
                string str_FullDate = m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_i_birthdate", IDRider).ToString();
                int day = int.Parse(str_FullDate.Substring(6, 2));
                int month = int.Parse(str_FullDate.Substring(4, 2));
                int year = int.Parse(str_FullDate.Substring(0, 4));

                DateTime birthday;
                // Digits that parse but name no real date, such as month 13 or 30 February, make
                // the constructor throw ArgumentOutOfRangeException. The handler shows the day,
                // month and year and falls back to the fixed date, so the form still opens.
                try
                {
                    birthday = new DateTime(year, month, day);
                }
                catch (ArgumentOutOfRangeException)
                {
                    Language.MsgBox("InvalidBirthDate", day, month, year);
                    birthday = new DateTime(1984, 10, 27);
                }

                RiderEdit_Name.Text = m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_sz_firstname", IDRider).ToString();
                RiderEdit_Surname.Text = m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_sz_lastname", IDRider).ToString();
                // The team name comes from a join: the cyclist's fkIDteam is used as the key into
                // DYN_team. The raw key is then read separately for RiderEdit_TeamId.
                RiderEdit_Team.Text = m_DatabaseClient.GetValueFromKeyWithJoin("DYN_team", "gene_sz_name", "DYN_cyclist", "fkIDteam", IDRider).ToString();
                RiderEdit_TeamId.Text = m_DatabaseClient.GetValueFromKey("DYN_cyclist", "fkIDteam", IDRider).ToString();

                // Each (short) cast here unboxes the returned object. It only works when the
                // client returns a boxed Int16 for that column; any other boxed type throws
                // InvalidCastException.
                int CountryId = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "fkIDregion", IDRider);
                RiderEdit_Country.Text = m_DatabaseClient.GetValueFromKey("STA_region", "CONSTANT", CountryId).ToString();
                RiderEdit_CountryId.Text = CountryId.ToString();

                RiderEdit_BirthDay.Value = birthday;
                // NumericUpDown.Value is a decimal, so the short widens implicitly. A stored value
                // outside the control's Minimum and Maximum makes the setter throw
                // ArgumentOutOfRangeException.
                RiderEdit_Potentiel.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "value_i_potentiel", IDRider);

                RiderEdit_PLA.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_plain", IDRider);
                RiderEdit_MON.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_mountain", IDRider);
                RiderEdit_DES.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_downhilling", IDRider);
                RiderEdit_VAL.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_hill", IDRider);
                RiderEdit_CLM.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_timetrial", IDRider);
                RiderEdit_PAV.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_cobble", IDRider);
                RiderEdit_RES.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_resistance", IDRider);
                RiderEdit_REC.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_recuperation", IDRider);
                RiderEdit_END.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_endurance", IDRider);
                RiderEdit_SPR.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_sprint", IDRider);
                RiderEdit_ACC.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_acceleration", IDRider);
                RiderEdit_BAR.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_baroudeur", IDRider);
                RiderEdit_PRL.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "charac_i_prologue", IDRider);



                int ValTemp;

                // A size of 0 or less counts as "not set". The checkbox stays clear and the
                // numeric box keeps whatever value it held before.
                ValTemp = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_i_size", IDRider);
                if (ValTemp > 0)
                {
                    RiderEdit_LabelTaille.Checked = true;
                    RiderEdit_taille.Value = ValTemp;
                }

                // Weight follows the same rule as size. A stored 72 ticks RiderEdit_LabelPoids and
                // shows 72, while a stored 0 leaves the box as it was.
                ValTemp = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_i_weight", IDRider);
                if (ValTemp > 0)
                {
                    RiderEdit_LabelPoids.Checked = true;
                    RiderEdit_poids.Value = ValTemp;
                }

                RiderEdit_AgeDecline.Value = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_i_age_decline", IDRider);
                // The retire flag is stored as a number, and any value above zero ticks the box.
                RiderEdit_WillRetire.Checked = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_b_will_retire", IDRider) > 0;
                RiderEdit_TGAphoto.Text = m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_sz_tga_photo", IDRider).ToString();

                // Champions Bit
                int ChampionBit = (short)m_DatabaseClient.GetValueFromKey("DYN_cyclist", "gene_i_champion_bit", IDRider);
                // Each checkbox tests one bit of the champion mask, and a box is ticked when that
                // bit is set. If the mask holds only NatChBit and WorldChOldBit, then only
                // RiderEdit_NatCh and RiderEdit_WorldChOld end up ticked.
                RiderEdit_NatCh.Checked = (ChampionBit & Const.NatChBit) > 0;
                RiderEdit_NatChTT.Checked = (ChampionBit & Const.NatChTTBit) > 0;
                RiderEdit_WorldCh.Checked = (ChampionBit & Const.WorldChBit) > 0;
                RiderEdit_WorldChTT.Checked = (ChampionBit & Const.WorldChTTBit) > 0;

                // The "Old" titles are separate bits in the same mask, so they are read
                // independently of the current titles.
                RiderEdit_NatChOld.Checked = (ChampionBit & Const.NatChOldBit) > 0;
                RiderEdit_NatChTTOld.Checked = (ChampionBit & Const.NatChTTOldBit) > 0;
                RiderEdit_WorldChOld.Checked = (ChampionBit & Const.WorldChOldBit) > 0;
                RiderEdit_WorldChTTOld.Checked = (ChampionBit & Const.WorldChTTOldBit) > 0;


                // Limits are read through ToString and int.Parse rather than a short cast, so they
                // accept any numeric type the client returns. A value below
                // Const.defaultRider_LimitMin means no limit: the checkbox stays clear and the
                // limit box stays disabled.
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_plain", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitPLA.Checked = true;
                    RiderEdit_LimitPLA.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_mountain", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitMON.Checked = true;
                    RiderEdit_LimitMON.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_downhilling", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitDES.Checked = true;
                    RiderEdit_LimitDES.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_hill", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitVAL.Checked = true;
                    RiderEdit_LimitVAL.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_timetrial", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitCLM.Checked = true;
                    RiderEdit_LimitCLM.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_cobble", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitPAV.Checked = true;
                    RiderEdit_LimitPAV.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_resistance", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitRES.Checked = true;
                    RiderEdit_LimitRES.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_recuperation", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitREC.Checked = true;
                    RiderEdit_LimitREC.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_endurance", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitEND.Checked = true;
                    RiderEdit_LimitEND.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_sprint", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitSPR.Checked = true;
                    RiderEdit_LimitSPR.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_acceleration", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitACC.Checked = true;
                    RiderEdit_LimitACC.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_baroudeur", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitBAR.Checked = true;
                    RiderEdit_LimitBAR.Value = ValTemp;
                }
                ValTemp = int.Parse(m_DatabaseClient.GetValueFromKey("DYN_cyclist", "limit_i_prologue", IDRider).ToString());
                if (ValTemp >= Const.defaultRider_LimitMin)
                {
                    RiderEdit_LabelLimitPRL.Checked = true;
                    RiderEdit_LimitPRL.Value = ValTemp;
                }

                // The photo path is the TGA photo directory joined directly to the stored file
                // name. The previous bitmap is disposed before it is replaced, which releases its
                // resources when the editor is reopened for another rider.
                String str_TGA_Photo_File = Path.str_PCM_TGA_cyclist_photo + RiderEdit_TGAphoto.Text;
                if (RiderEdit_Photo.Image != null) RiderEdit_Photo.Image.Dispose();
                RiderEdit_Photo.Image = TGAReader.Get_Bitmap_From_File(str_TGA_Photo_File);
            }

            // This runs for both new and existing riders, so every optional numeric box is enabled
            // exactly when its checkbox ended up ticked above.
            RiderEdit_taille.Enabled = RiderEdit_LabelTaille.Checked;
            RiderEdit_poids.Enabled = RiderEdit_LabelPoids.Checked;
            RiderEdit_LimitPLA.Enabled = RiderEdit_LabelLimitPLA.Checked;
            RiderEdit_LimitMON.Enabled = RiderEdit_LabelLimitMON.Checked;
            RiderEdit_LimitDES.Enabled = RiderEdit_LabelLimitDES.Checked;
            RiderEdit_LimitVAL.Enabled = RiderEdit_LabelLimitVAL.Checked;
            RiderEdit_LimitCLM.Enabled = RiderEdit_LabelLimitCLM.Checked;
            RiderEdit_LimitPAV.Enabled = RiderEdit_LabelLimitPAV.Checked;
            RiderEdit_LimitRES.Enabled = RiderEdit_LabelLimitRES.Checked;
            RiderEdit_LimitREC.Enabled = RiderEdit_LabelLimitREC.Checked;
            RiderEdit_LimitEND.Enabled = RiderEdit_LabelLimitEND.Checked;
            RiderEdit_LimitSPR.Enabled = RiderEdit_LabelLimitSPR.Checked;
            RiderEdit_LimitACC.Enabled = RiderEdit_LabelLimitACC.Checked;
            RiderEdit_LimitBAR.Enabled = RiderEdit_LabelLimitBAR.Checked;
            RiderEdit_LimitPRL.Enabled = RiderEdit_LabelLimitPRL.Checked;
        }

        #endregion

        #region Team Edition


        /// <summary>
        /// Call Popup Team Editor
        /// </summary>
        /// <param name="IDTeam">Team ID</param>
        private void CallPopupTeamEdition(int IDTeam)
        {
            // ID 0 fills a blank team with default country, jersey abbreviation, brands and
            // calendars, then returns. Any other ID reads DYN_team and its related rows.
            TeamEdit_ID.Text = IDTeam.ToString();
            if (IDTeam == 0)
            {
                CreateTeamValidate.Text = Language.GetLabelFromkey("ValidateButton");
                CreateTeamDelete.Enabled = false;

                TeamEdit_name.Text = "";
                TeamEdit_abbr.Text = "";
                TeamEdit_shortname.Text = "";
                // New teams take their country from Const.defaultRider_country, looked up in
                // STA_country, the same default the track-rider and race editors use.
                TeamEdit_Country.Text = m_DatabaseClient.GetValueFromKey("STA_country", "CONSTANT", Const.defaultRider_country).ToString();
                TeamEdit_CountryId.Text = Const.defaultRider_country.ToString();
                TeamEdit_manG.Text = "";
                TeamEdit_mail.Text = "";
                TeamEdit_jersey_abbreviation.Text = Const.defaultTeam_JerseyAbbreviation;

                // The small jersey image path is the jersey directory plus the abbreviation plus
                // Const.JerseySuffix. The logo path uses the logo directory and the abbreviation
                // with no suffix.
                string str_TGA_NewJerseySmall_File = Path.str_PCM_MiniMaillot_photo + TeamEdit_jersey_abbreviation.Text + Const.JerseySuffix;
                TeamEdit_PhotoMaillot.Image =  TGAReader.Get_Bitmap_From_File(str_TGA_NewJerseySmall_File);

                string str_TGA_NewLogo_File = Path.str_PCM_TeamLogo_photo + TeamEdit_jersey_abbreviation.Text;
                TeamEdit_PhotoLogo.Image = TGAReader.Get_Bitmap_From_File(str_TGA_NewLogo_File);


                // Brand item 0 is the default entry. Calendar 1 defaults to item 0, while
                // calendars 2 and 3 default to item iNumCalendars, which is the index
                // ConvertCalendarKeyToIndex gives for a key of 0. Each combo must already hold
                // enough items for these indexes.
                TeamEdit_ComboFrame.Text = TeamEdit_ComboFrame.Items[0].ToString();
                TeamEdit_ComboWheel.Text = TeamEdit_ComboWheel.Items[0].ToString();
                TeamEdit_ComboGear.Text = TeamEdit_ComboGear.Items[0].ToString();

                TeamView_Calendar1.Text = TeamView_Calendar1.Items[0].ToString(); 
                TeamView_Calendar2.Text = TeamView_Calendar2.Items[Const.iNumCalendars].ToString(); 
                TeamView_Calendar3.Text = TeamView_Calendar3.Items[Const.iNumCalendars].ToString(); 

                // Returning here skips the whole edit-mode part below, including the division
                // radio buttons.
                return;
            }

            CreateTeamValidate.Text = Language.GetLabelFromkey("EditButton");
            CreateTeamDelete.Enabled = true;

            // Edit mode reads each text column of the DYN_team row keyed by IDTeam.
            TeamEdit_name.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "gene_sz_name", IDTeam).ToString();
            TeamEdit_abbr.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "gene_sz_abbreviation", IDTeam).ToString();
            TeamEdit_shortname.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "gene_sz_shortname", IDTeam).ToString();
            // The country name is found by a join from the team's fkIDcountry into STA_country,
            // and the raw key is read separately for TeamEdit_CountryId.
            TeamEdit_Country.Text = m_DatabaseClient.GetValueFromKeyWithJoin("STA_country", "CONSTANT", "DYN_team", "fkIDcountry", IDTeam).ToString();
            TeamEdit_CountryId.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "fkIDcountry", IDTeam).ToString();
            TeamEdit_manG.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "gene_sz_manager_general", IDTeam).ToString();
            TeamEdit_mail.Text = m_DatabaseClient.GetValueFromKey("DYN_team", "gene_sz_suffixeMail", IDTeam).ToString();
            // The jersey abbreviation is not stored on the team: it comes from the sponsor row
            // that the team's fkIDsponsor points to. The images below depend on it.
            TeamEdit_jersey_abbreviation.Text = m_DatabaseClient.GetValueFromKeyWithJoin("DYN_sponsor", "jersey_sz_abbreviation", "DYN_team", "fkIDsponsor", IDTeam).ToString();

            // The division key is compared as a string with the two constants. Any other value,
            // including an unexpected one, selects the CTPro button.
            string idDivision = m_DatabaseClient.GetValueFromKey("DYN_team", "fkIDdivision", IDTeam).ToString();
            if (idDivision.Equals(Const.STA_division_CyaToptour))
            {
                TeamEdit_DivisionPT.Checked = true;
            }
            else if (idDivision.Equals(Const.STA_division_Conti))
            {
                TeamEdit_DivisionCT.Checked = true;
            }
            else
            {
                TeamEdit_DivisionCTPro.Checked = true;
            }

            
            int IDbrand;
            string val;
            
            // Combo Frame
            IDbrand = GetEquipmentBrand(IDTeam, Const.FrameID);
            // GetEquipmentBrand returns 0 when the team has no contract for that equipment type.
            // The combo then shows "-" instead of a brand name.
            val = (IDbrand > 0) ? m_DatabaseClient.GetValueFromKey("STA_brand", "gene_sz_name", IDbrand).ToString() : "-";
            TeamEdit_ComboFrame.Text = val;

            // Combo wheel
            IDbrand = GetEquipmentBrand(IDTeam, Const.WheelID);
            val = (IDbrand > 0) ? m_DatabaseClient.GetValueFromKey("STA_brand", "gene_sz_name", IDbrand).ToString() : "-";
            TeamEdit_ComboWheel.Text = val;

            // Combo Gear
            IDbrand = GetEquipmentBrand(IDTeam, Const.GearID);
            val = (IDbrand > 0) ? m_DatabaseClient.GetValueFromKey("STA_brand", "gene_sz_name", IDbrand).ToString() : "-";
            TeamEdit_ComboGear.Text = val;


            string str_abbr = TeamEdit_jersey_abbreviation.Text;
            
            // The images use the same path scheme as for a new team, but with the sponsor's
            // abbreviation read above.
            string str_TGA_JerseySmall_File = Path.str_PCM_MiniMaillot_photo + str_abbr + Const.JerseySuffix;
            TeamEdit_PhotoMaillot.Image = TGAReader.Get_Bitmap_From_File(str_TGA_JerseySmall_File);

            string str_TGA_Logo_File = Path. str_PCM_TeamLogo_photo + str_abbr;
            TeamEdit_PhotoLogo.Image = TGAReader.Get_Bitmap_From_File(str_TGA_Logo_File);


            // The calendar keys are kept as strings because ConvertCalendarKeyToIndex parses them
            // itself.
            String IDcalendar1 = m_DatabaseClient.GetValueFromKey("DYN_team", "fkIDcalendar1", IDTeam).ToString();
            String IDcalendar2 = m_DatabaseClient.GetValueFromKey("DYN_team", "fkIDcalendar2", IDTeam).ToString();
            String IDcalendar3 = m_DatabaseClient.GetValueFromKey("DYN_team", "fkIDcalendar3", IDTeam).ToString();

            // The stored calendar key is turned into a combo index. Key 0 gives index
            // iNumCalendars, the "-" entry that a new team also shows.
            TeamView_Calendar1.Text = TeamView_Calendar1.Items[ConvertCalendarKeyToIndex(IDcalendar1)].ToString();
            TeamView_Calendar2.Text = TeamView_Calendar2.Items[ConvertCalendarKeyToIndex(IDcalendar2)].ToString();
            TeamView_Calendar3.Text = TeamView_Calendar3.Items[ConvertCalendarKeyToIndex(IDcalendar3)].ToString(); 
        }

        /// <summary>
        /// Recupere l'ID du brand a partir de son nom
        /// </summary>
        /// <param name="strFind">Nom du brand</param>
        /// <param name="iType">Type du brand</param>
        private String GetBrandKey(string strFind, int iType)
        {
            // The search is linear. It gathers the IDbrand of every STA_brand row whose
            // fkIDbrand_type equals iType, then reads each brand's name and compares it with
            // strFind using exact, case-sensitive string equality.
            CyanideTable BrandListTable = m_DatabaseClient.SelectTable("STA_brand");
            String[] brandKeys = BrandListTable.GetArray_FilterByColumn("fkIDbrand_type", iType, "IDbrand");

            foreach (string s in brandKeys)
            {
                int ID = int.Parse(s);


                if (m_DatabaseClient.GetValueFromKey("STA_brand", "gene_sz_name", ID).ToString() == strFind)
                {
                    // The first match in array order wins, so when two brands of one type share a
                    // name, the later one is never returned.
                    return ID.ToString();
                }
            }
            // An empty string signals that no brand of that type has that name.
            return "";
        }

        private int GetEquipmentBrand(int IDTeam, int BrandType)
        {
            // The method lists the brand keys of every contract row for the team and returns the
            // first brand whose fkIDbrand_type, compared as text, equals BrandType. It returns 0
            // when none matches, and CallPopupTeamEdition displays that as "-".
            CyanideTable EquipmentBrandTable = m_DatabaseClient.SelectTable("DYN_brand_contract");
            String[] brandKeys = EquipmentBrandTable.GetArray_FilterByColumn("fkIDteam", IDTeam, "fkIDbrand");

            foreach (string s in brandKeys)
            {
                int ID = int.Parse(s);

                if (m_DatabaseClient.GetValueFromKey("STA_brand", "fkIDbrand_type", ID).ToString() == BrandType.ToString())
                {
                    int IDBrand = int.Parse(m_DatabaseClient.GetValueFromKey("STA_brand", "IDbrand", ID).ToString());
                    return IDBrand;
                }
            }
            return 0;
        }

        private void SetEquipmentBrand(int IDTeam, int BrandType, int BrandId)
        {
            // The method finds the team's contract for this equipment type, then handles four
            // cases. An existing contract with BrandId 0 is removed, and an existing contract with
            // BrandId above 0 gets its fkIDbrand replaced. A missing contract with BrandId above 0
            // gets a new row, and a missing contract with BrandId 0 is left alone.
            CyanideTable Table = m_DatabaseClient.SelectTable("DYN_brand_contract");

            // Recherche si la ligne "DYN_brand_contract" existe pour la team et le BrandType
            String[] StringContractIdList = Table.GetArray_FilterByColumn("fkIDteam", IDTeam, "IDbrand_contract");

            // 0 stands for "no contract found", so this relies on contract keys being positive.
            int IDContract = 0;

            foreach (string strContractKey in StringContractIdList)
            {
                int iContractKey = int.Parse(strContractKey);
                // The join goes from the contract row through its fkIDbrand to the brand's
                // fkIDbrand_type. Types are compared as text.
                if (m_DatabaseClient.GetValueFromKeyWithJoin("STA_brand", "fkIDbrand_type", "DYN_brand_contract", "fkIDbrand", iContractKey).ToString() == BrandType.ToString())
                {
                    IDContract = iContractKey;

                    // Only the first contract of the matching type is used. Any further contract
                    // rows of that type for the team are left untouched.
                    break;
                }
            }


            if (IDContract > 0)
            {
                if (BrandId == 0)
                {
                    Table.TableRemoveRow(IDContract);
                    return;
                }
                else
                {
                    Table.TableSelectRowFromKey(IDContract);
                    Table.TableSetValue(BrandId.ToString(), "fkIDbrand");
                }
            }
            else
            {
                if (BrandId > 0)
                {
                    // The new row is filled in this order and is only added to the table by
                    // TableAddRow at the end. Year, budget, lock and years left all start at "0",
                    // because TableSetValue takes text.
                    Table.TableInitRow();
                    Table.TableInitValues();
                    Table.TableSetNewPrimaryKey("IDbrand_contract");
                    Table.TableSetValue(IDTeam.ToString(), "fkIDteam");
                    Table.TableSetValue(BrandId.ToString(), "fkIDbrand");
                    Table.TableSetValue("0", "gene_i_year_contract");
                    Table.TableSetValue("0", "value_i_budget");
                    Table.TableSetValue("0", "gene_b_sponsor_lock");
                    Table.TableSetValue("0", "value_i_years_left");
                    Table.TableAddRow();
                }
            }
        }
        /// <summary>
        /// The combo order is Tour at 0, Sprint at 1, Ardennais at 2 and Flandrien at 3. An unknown
        /// key silently gets 0, the same as Tour, and a null key throws NullReferenceException on
        /// the Equals call.
        /// </summary>
        private int ConvertTypeRiderKeyToIndex(string str_TypeRiderKey)
        {
            if (str_TypeRiderKey.Equals(Const.TypeRiderTour))
            {
                return 0;
            }
            if (str_TypeRiderKey.Equals(Const.TypeRiderSprint))
            {
                return 1;
            }
            if (str_TypeRiderKey.Equals(Const.TypeRiderArdennais))
            {
                return 2;
            }
            if (str_TypeRiderKey.Equals(Const.TypeRiderFlandrien))
            {
                return 3;
            }

            return 0;
        }
        /// <summary>
        /// This is the inverse of ConvertTypeRiderKeyToIndex. An index outside 0 to 3 shows a
        /// message and falls back to Tour, so an unknown key always comes back as Tour.
        /// </summary>
        private string ConvertIndexToTypeRiderKey(int Index)
        {
            switch (Index)
            {
                case 0:
                    return Const.TypeRiderTour;
                case 1:
                    return Const.TypeRiderSprint;
                case 2:
                    return Const.TypeRiderArdennais;
                case 3:
                    return Const.TypeRiderFlandrien;
            }
            Language.MsgBox("InvalidComboOriIndex", Index);
            return Const.TypeRiderTour;
        }
        /// <summary>
        /// Keys from 1 to iNumCalendars map to index key-1, and key 0 maps to index iNumCalendars,
        /// the "-" entry. A key above iNumCalendars shows a message and gives index 0. A string
        /// that is not a number makes int.Parse throw.
        /// </summary>
        private int ConvertCalendarKeyToIndex(string str_CalendarKey)
        {
            // Parsing happens before any check, so the range tests below only ever see numbers.
            int iCalendarKey = int.Parse(str_CalendarKey);

            if (iCalendarKey > Const.iNumCalendars)
            {
                Language.MsgBox(String.Format("InvalidCalendarKey", str_CalendarKey));
                return 0;
            }
            else if (iCalendarKey == 0)
            {
                return Const.iNumCalendars;
            }
            else
            {
                return ( iCalendarKey - 1);
            }
        }
        /// <summary>
        /// This is the inverse of ConvertCalendarKeyToIndex. With iNumCalendars set to 5, index 2
        /// gives "3" and index 5 gives "0", the "-" entry. An index above 5 shows a message and
        /// gives "1".
        /// </summary>
        private string ConvertIndexToCalendarKey(int Index)
        {

            if (Index > Const.iNumCalendars)
            {
                Language.MsgBox(String.Format("Invalid ComboBoxIndex {0}", Index));
                return "1";
            }
            else  if (Index == Const.iNumCalendars)
            {
                return "0";
            }
            else
            {
                return ( (Index + 1).ToString());
            }
        }

        #endregion

        #region Track Cyclist Edition


        /// <summary>
        /// Call Track Cyclist Editor
        /// </summary>
        /// <param name="IDtrackRider">Track Rider ID</param>
        private void CallPopupTrackCyclistEdition(int IDtrackRider)
        {
            // ID 0 fills a blank track rider with default country, age and the three
            // characteristics, then returns. Any other ID reads the DYN_track_cyclist row.
            TrackEdit_ID.Text = IDtrackRider.ToString();

            if (IDtrackRider == 0)
            {
                CreateTrackRiderValidate.Text = Language.GetLabelFromkey("ValidateButton");
                CreateTrackRiderDelete.Enabled = false;

                TrackEdit_Name.Text = "";
                TrackEdit_Surname.Text = "";
                TrackEdit_Country.Text = m_DatabaseClient.GetValueFromKey("STA_country", "CONSTANT", Const.defaultRider_country).ToString();
                TrackEdit_CountryId.Text = Const.defaultRider_country.ToString();
                // The track-rider fields are text boxes, so their defaults are string constants
                // rather than numbers.
                TrackEdit_Age.Text = Const.defaultTrackRider_age;
                TrackEdit_Res.Text = Const.defaultTrackRider_carac;
                TrackEdit_Sta.Text = Const.defaultTrackRider_carac;
                TrackEdit_Acc.Text = Const.defaultTrackRider_carac;

                TrackEdit_TGAphoto.Text = "";
                TrackEdit_photo.Image = null;
                return;
            }

            CreateTrackRiderValidate.Text = Language.GetLabelFromkey("EditButton");
            CreateTrackRiderDelete.Enabled = true;

            TrackEdit_Name.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "gene_sz_firstname", IDtrackRider).ToString();
            TrackEdit_Surname.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "gene_sz_lastname", IDtrackRider).ToString();
            // The country name comes from a join on the track rider's fkIDcountry, and the raw key
            // is read separately for TrackEdit_CountryId.
            TrackEdit_Country.Text = m_DatabaseClient.GetValueFromKeyWithJoin("STA_country", "CONSTANT", "DYN_track_cyclist", "fkIDcountry", IDtrackRider).ToString();
            TrackEdit_CountryId.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "fkIDcountry", IDtrackRider).ToString();
            TrackEdit_Age.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "gene_i_age", IDtrackRider).ToString();
            TrackEdit_Res.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "charac_i_resistance", IDtrackRider).ToString();
            TrackEdit_Sta.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "charac_i_endurance", IDtrackRider).ToString();
            TrackEdit_Acc.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "charac_i_acceleration", IDtrackRider).ToString();
            TrackEdit_TGAphoto.Text = m_DatabaseClient.GetValueFromKey("DYN_track_cyclist", "gene_sz_tga_photo", IDtrackRider).ToString();

            // The photo path uses the same directory as road riders, joined to the stored file
            // name.
            String str_TGA_Photo_File = Path.str_PCM_TGA_cyclist_photo + TrackEdit_TGAphoto.Text;
            TrackEdit_photo.Image = TGAReader.Get_Bitmap_From_File(str_TGA_Photo_File);
        }
        #endregion

        #region Race Edition
        /// <summary>
        /// Call Race Editor
        /// </summary>
        /// <param name="IDrace">Race ID</param>
        private void CallPopupRaceEdition(int IDrace)
        {
            RaceEditID.Text = IDrace.ToString();
            // The stage list filter is set before either branch, so the stage grid only shows rows
            // whose fkIDrace equals this ID. For a new race that is "fkIDrace=0".
            StageListBindingSource.Filter = "fkIDrace=" + RaceEditID.Text;


            if (IDrace == 0)
            {
                CreateRaceValidate.Text = Language.GetLabelFromkey("ValidateButton");
                CreateRaceDelete.Enabled = false;

                RaceEditName.Text = "";
                RaceEditCountryID.Text = Const.defaultRider_country.ToString();
                RaceEditCountry.Text = m_DatabaseClient.GetValueFromKey("STA_country", "CONSTANT", Const.defaultRider_country).ToString();
                // The default class key is found by a reverse lookup of Const.defaultRace_Class.
                // Its name is then read back by that key, so the combo text and the kept key
                // agree.
                RaceEditfkIDUCIClass.Text = m_DatabaseClient.GetKeyFromValue("STA_UCI_class", "CONSTANT", Const.defaultRace_Class).ToString();
                RaceEditComboUCIClass.Text = m_DatabaseClient.GetValueFromKey("STA_UCI_class", "CONSTANT", int.Parse(RaceEditfkIDUCIClass.Text)).ToString();
                RaceEditClassifXML.Text = Const.defaultRace_Classif;

                RaceEditOrganisateurs.Text = "";

                // The type-tour choices depend on the stage count. A new race is built as one
                // stage, takes the first choice, and shows the localized label "TypeTour_" plus
                // that type.
                RaceEditComboTypeTour.Items.Clear();
                RaceEditComboTypeTour.Items.AddRange( GetListTypeTourFromNumstages(1));
                RaceEditComboTypeTour.SelectedIndex = 0;
                RaceEditComboTypeTour.Text = Language.GetLabelFromkey("TypeTour_" + GetTypeTourFromIndex(1, 0));

                return;
            }

            CreateRaceValidate.Text = Language.GetLabelFromkey("EditButton");
            CreateRaceDelete.Enabled = true;

            RaceEditName.Text = m_DatabaseClient.GetValueFromKey("STA_race", "gene_sz_race_name", IDrace).ToString();
            RaceEditCountryID.Text = m_DatabaseClient.GetValueFromKey("STA_race", "fkIDcountry", IDrace).ToString();
            RaceEditCountry.Text = m_DatabaseClient.GetValueFromKeyWithJoin("STA_country", "CONSTANT", "STA_race", "fkIDcountry", IDrace).ToString();
            RaceEditfkIDUCIClass.Text = m_DatabaseClient.GetValueFromKey("STA_race", "fkIDUCI_class", IDrace).ToString();
            RaceEditComboUCIClass.Text = m_DatabaseClient.GetValueFromKeyWithJoin("STA_UCI_class", "CONSTANT", "STA_race", "fkIDUCI_class", IDrace).ToString();
            RaceEditClassifXML.Text = m_DatabaseClient.GetValueFromKey("STA_race", "gene_sz_classification_xml", IDrace).ToString();
            
            RaceEditOrganisateurs.Text = m_DatabaseClient.GetValueFromKey("STA_race", "gene_sz_mailOrganisateur", IDrace).ToString();

            RaceEditComboTypeTour.Items.Clear();
            // For an existing race, the choices come from its stored stage count. The stored type
            // is then shown through its localized label, set as Text rather than SelectedIndex.
            int numStages = int.Parse(m_DatabaseClient.GetValueFromKey("STA_race", "gene_i_number_stages", IDrace).ToString());
            RaceEditComboTypeTour.Items.AddRange(GetListTypeTourFromNumstages(numStages));


            string typeTour = m_DatabaseClient.GetValueFromKeyWithJoin("STA_type_tour", "CONSTANT", "STA_race", "fkIDtype_tour", IDrace).ToString();

            RaceEditComboTypeTour.Text = Language.GetLabelFromkey("TypeTour_" + typeTour);
        }
        #endregion
    }
}
