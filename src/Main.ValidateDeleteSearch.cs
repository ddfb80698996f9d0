/*
 * Saves, deletes and searches riders, teams, track riders and races from the editor's tabs. A save
 * handler checks the form fields first. It then either builds a new row (init, new primary key,
 * set columns, add) or selects the stored row by key and overwrites its columns. An Id box reading
 * 0 marks a new record. Delete handlers remove the row behind the form, then call the grid's
 * CurrentCellChanged handler so the form shows the row the grid now has current. Search handlers
 * walk a sorted grid from its current row to the first name not less than the typed text, scroll
 * to it and open that record's popup, as a row click does.
 */
using System;
using System.Windows.Forms;

using System.Security;
using System.Security.Cryptography;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace DatabaseEditor
{
    public partial class Main : System.Windows.Forms.Form
    {
        // Cyclist Edition
        void CreateRiderValidate_Click (object sender, System.EventArgs e)
        {
            // création ou édition ?
            bool IsCreation;
            // int.Parse throws FormatException if the Id box holds anything but an integer; a
            // value of 0 selects the creation path below.
            int _id = int.Parse(RiderEdit_Id.Text);
            IsCreation = (_id == 0);

            // vérification des regex
            if (!TryRegex(RiderEdit_Surname.Text, Const.regex_firstlastname))
            {
                // Each failed check shows the message keyed RegexWrongEntry with the rejected text
                // and the expected format, then returns before any table is selected, so a refused
                // save changes nothing.
                Language.MsgBox("RegexWrongEntry", RiderEdit_Surname.Text, Const.expected_firstlastname);
                return;
            }

            if (!TryRegex(RiderEdit_Name.Text, Const.regex_firstlastname))
            {
                Language.MsgBox("RegexWrongEntry", RiderEdit_Name.Text, Const.expected_firstlastname);
                return;
            }

            // vérification des limites
            if (RiderEdit_LabelLimitPLA.Checked && RiderEdit_PLA.Value > RiderEdit_LimitPLA.Value)
            {
                // A limit is checked only when its checkbox is ticked. The value may equal its
                // limit but not exceed it: PLA 75 against a limit of 75 passes, 76 is refused. The
                // thirteen checks run in the order shown and stop at the first failure, naming
                // that checkbox's label.
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitPLA.Text);
                return;
            }

            if (RiderEdit_LabelLimitMON.Checked && RiderEdit_MON.Value > RiderEdit_LimitMON.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitMON.Text);
                return;
            }

            if (RiderEdit_LabelLimitDES.Checked && RiderEdit_DES.Value > RiderEdit_LimitDES.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitDES.Text);
                return;
            }

            if (RiderEdit_LabelLimitVAL.Checked && RiderEdit_VAL.Value > RiderEdit_LimitVAL.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitVAL.Text);
                return;
            }

            if (RiderEdit_LabelLimitCLM.Checked && RiderEdit_CLM.Value > RiderEdit_LimitCLM.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitCLM.Text);
                return;
            }

            if (RiderEdit_LabelLimitPAV.Checked && RiderEdit_PAV.Value > RiderEdit_LimitPAV.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitPAV.Text);
                return;
            }

            if (RiderEdit_LabelLimitRES.Checked && RiderEdit_RES.Value > RiderEdit_LimitRES.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitRES.Text);
                return;
            }

            if (RiderEdit_LabelLimitREC.Checked && RiderEdit_REC.Value > RiderEdit_LimitREC.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitREC.Text);
                return;
            }

            if (RiderEdit_LabelLimitEND.Checked && RiderEdit_END.Value > RiderEdit_LimitEND.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitEND.Text);
                return;
            }

            if (RiderEdit_LabelLimitSPR.Checked && RiderEdit_SPR.Value > RiderEdit_LimitSPR.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitSPR.Text);
                return;
            }

            if (RiderEdit_LabelLimitACC.Checked && RiderEdit_ACC.Value > RiderEdit_LimitACC.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitACC.Text);
                return;
            }

            if (RiderEdit_LabelLimitBAR.Checked && RiderEdit_BAR.Value > RiderEdit_LimitBAR.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitBAR.Text);
                return;
            }

            if (RiderEdit_LabelLimitPRL.Checked && RiderEdit_PRL.Value > RiderEdit_LimitPRL.Value)
            {
                Language.MsgBox("WrongLimit", RiderEdit_LabelLimitPRL.Text);
                return;
            }


            // envoi des données dans UPDATE_        
            CyanideTable table;
            // Every TableSetValue call that follows writes to whichever row of this table is made
            // current just below, either the new pending row or the selected existing one.
            table = m_DatabaseClient.SelectTable("DYN_cyclist");

            if (IsCreation)
            {
                // TableInitRow and TableInitValues prepare the pending row and
                // TableSetNewPrimaryKey gives it a fresh IDcyclist; the row is only added by
                // TableAddRow at the end, once all its columns have been written.
                table.TableInitRow();
                table.TableInitValues();
                table.TableSetNewPrimaryKey("IDcyclist");
            }
            else // is Edition
            {
                // Editing writes into the row found by key, so there is no final add for this
                // path.
                table.TableSelectRowFromKey(_id);
            }

            table.TableSetValue(RiderEdit_Name.Text, "gene_sz_firstname");
            // The short name joins the first letter of the first name, a dot and the last name:
            // first name Jean and last name Dupont give J.Dupont. Substring(0, 1) needs at least
            // one character of first name.
            table.TableSetValue(RiderEdit_Name.Text.Substring(0, 1) + "." + RiderEdit_Surname.Text, "gene_sz_firstlastname");
            // Team and region keys are copied as text from their id boxes, not looked up here.
            table.TableSetValue(RiderEdit_TeamId.Text, "fkIDteam");
            table.TableSetValue(RiderEdit_CountryId.Text, "fkIDregion");

            table.TableSetValue(RiderEdit_Potentiel.Value.ToString(), "value_i_potentiel");

            table.TableSetValue(RiderEdit_PLA.Text, "charac_i_plain");
            table.TableSetValue(RiderEdit_MON.Text, "charac_i_mountain");
            table.TableSetValue(RiderEdit_DES.Text, "charac_i_downhilling");
            table.TableSetValue(RiderEdit_VAL.Text, "charac_i_hill");
            table.TableSetValue(RiderEdit_CLM.Text, "charac_i_timetrial");
            table.TableSetValue(RiderEdit_PAV.Text, "charac_i_cobble");
            table.TableSetValue(RiderEdit_RES.Text, "charac_i_resistance");
            table.TableSetValue(RiderEdit_REC.Text, "charac_i_recuperation");
            table.TableSetValue(RiderEdit_END.Text, "charac_i_endurance");
            table.TableSetValue(RiderEdit_SPR.Text, "charac_i_sprint");
            table.TableSetValue(RiderEdit_ACC.Text, "charac_i_acceleration");
            table.TableSetValue(RiderEdit_BAR.Text, "charac_i_baroudeur");
            table.TableSetValue(RiderEdit_PRL.Text, "charac_i_prologue");

            // An unticked size or weight is stored as 0, whatever the box shows; the limits
            // further down follow the same rule.
            if (RiderEdit_LabelTaille.Checked) table.TableSetValue(RiderEdit_taille.Text, "gene_i_size");
            else table.TableSetValue("0", "gene_i_size");

            if (RiderEdit_LabelPoids.Checked) table.TableSetValue(RiderEdit_poids.Text, "gene_i_weight");
            else table.TableSetValue("0", "gene_i_weight");

            table.TableSetValue(RiderEdit_AgeDecline.Value.ToString(), "gene_i_age_decline");
            // bool.ToString writes True or False into this column.
            table.TableSetValue(RiderEdit_WillRetire.Checked.ToString(), "gene_b_will_retire");

            table.TableSetValue(RiderEdit_TGAphoto.Text, "gene_sz_tga_photo");

            // A ticked limit stores its box's text and an unticked one stores 0, matching the
            // validation above that ignores unticked limits.
            if (RiderEdit_LabelLimitPLA.Checked) table.TableSetValue(RiderEdit_LimitPLA.Text, "limit_i_plain");
            else table.TableSetValue("0", "limit_i_plain");

            if (RiderEdit_LabelLimitMON.Checked) table.TableSetValue(RiderEdit_LimitMON.Text, "limit_i_mountain");
            else table.TableSetValue("0", "limit_i_mountain");

            if (RiderEdit_LabelLimitDES.Checked) table.TableSetValue(RiderEdit_LimitDES.Text, "limit_i_downhilling");
            else table.TableSetValue("0", "limit_i_downhilling");

            if (RiderEdit_LabelLimitVAL.Checked) table.TableSetValue(RiderEdit_LimitVAL.Text, "limit_i_hill");
            else table.TableSetValue("0", "limit_i_hill");

            if (RiderEdit_LabelLimitCLM.Checked) table.TableSetValue(RiderEdit_LimitCLM.Text, "limit_i_timetrial");
            else table.TableSetValue("0", "limit_i_timetrial");

            if (RiderEdit_LabelLimitPAV.Checked) table.TableSetValue(RiderEdit_LimitPAV.Text, "limit_i_cobble");
            else table.TableSetValue("0", "limit_i_cobble");

            if (RiderEdit_LabelLimitRES.Checked) table.TableSetValue(RiderEdit_LimitRES.Text, "limit_i_resistance");
            else table.TableSetValue("0", "limit_i_resistance");

            if (RiderEdit_LabelLimitREC.Checked) table.TableSetValue(RiderEdit_LimitREC.Text, "limit_i_recuperation");
            else table.TableSetValue("0", "limit_i_recuperation");

            if (RiderEdit_LabelLimitEND.Checked) table.TableSetValue(RiderEdit_LimitEND.Text, "limit_i_endurance");
            else table.TableSetValue("0", "limit_i_endurance");

            if (RiderEdit_LabelLimitSPR.Checked) table.TableSetValue(RiderEdit_LimitSPR.Text, "limit_i_sprint");
            else table.TableSetValue("0", "limit_i_sprint");

            if (RiderEdit_LabelLimitACC.Checked) table.TableSetValue(RiderEdit_LimitACC.Text, "limit_i_acceleration");
            else table.TableSetValue("0", "limit_i_acceleration");

            if (RiderEdit_LabelLimitBAR.Checked) table.TableSetValue(RiderEdit_LimitBAR.Text, "limit_i_baroudeur");
            else table.TableSetValue("0", "limit_i_baroudeur");

            if (RiderEdit_LabelLimitPRL.Checked) table.TableSetValue(RiderEdit_LimitPRL.Text, "limit_i_prologue");
            else table.TableSetValue("0", "limit_i_prologue");

            // Every save, edits included, sets the rider's state to the STA_cyclist_state key
            // whose CONSTANT is FREE and the fitness bonus list to
            // Const.defaultCyclist_bonusfitness, replacing what was stored.
            table.TableSetValue(m_DatabaseClient.GetKeyFromValue("STA_cyclist_state", "CONSTANT", "FREE").ToString(), "fkIDcyclist_state");
            table.TableSetValue(Const.defaultCyclist_bonusfitness, "gene_ilist_bonus_fitness");

            // Builds the date as the four-digit year, then the month and day each padded to two
            // digits: month 3 and day 12 become 03 and 12, giving the year followed by 0312.
            string birthdate = RiderEdit_BirthDay.Value.Year.ToString() +
                (RiderEdit_BirthDay.Value.Month > 9 ? RiderEdit_BirthDay.Value.Month.ToString() : "0" + RiderEdit_BirthDay.Value.Month.ToString()) +
                (RiderEdit_BirthDay.Value.Day > 9 ? RiderEdit_BirthDay.Value.Day.ToString() : "0" + RiderEdit_BirthDay.Value.Day.ToString());

            table.TableSetValue(birthdate, "gene_i_birthdate");

            // The champion flags are summed into one integer: each ticked box adds its Const value
            // once, so ticking only NatCh and WorldChTT stores NatChBit + WorldChTTBit. Four
            // current titles and four old ones are covered.
            int championBits = 0;

            championBits += RiderEdit_NatCh.Checked ? Const.NatChBit : 0;
            championBits += RiderEdit_NatChTT.Checked ? Const.NatChTTBit : 0;
            championBits += RiderEdit_WorldCh.Checked ? Const.WorldChBit : 0;
            championBits += RiderEdit_WorldChTT.Checked ? Const.WorldChTTBit : 0;

            championBits += RiderEdit_NatChOld.Checked ? Const.NatChOldBit : 0;
            championBits += RiderEdit_NatChTTOld.Checked ? Const.NatChTTOldBit : 0;
            championBits += RiderEdit_WorldChOld.Checked ? Const.WorldChOldBit : 0;
            championBits += RiderEdit_WorldChTTOld.Checked ? Const.WorldChTTOldBit : 0;

            table.TableSetValue(championBits.ToString(), "gene_i_champion_bit");

            // Written last: the list is sorted on this column, and a row that moves in it makes the
            // list's selection handler reload the form.
            table.TableSetValue(RiderEdit_Surname.Text, "gene_sz_lastname");
            // Only a new rider is added here, after every column of the pending row has been set.
            if (IsCreation) table.TableAddRow();
        }

        // Team Edition
        void CreateTeamValidate_Click(object sender, System.EventArgs e)
        {
            // blocage si nombre d'équipe ProTour superieur au maximum
            string[] proTours = m_DatabaseClient.SelectTable("DYN_team").GetArray_FilterByColumn("fkIDdivision", int.Parse(Const.STA_division_CyaToptour), "IDteam");
            // proTours holds, as text, the IDteam of each team in the ProTour division; its length
            // is the count used below and the array is searched for the edited team's ID.
            int numProTours = proTours.Length;

            // Ticking ProTour is refused once the count has reached MaxProTourTeam. The count is
            // taken from the table as it stands, before this save, and a team already in it is
            // not refused.
            if (TeamEdit_DivisionPT.Checked && numProTours >= Const.MaxProTourTeam && Array.IndexOf(proTours, TeamEdit_ID.Text) < 0)
            {
                // This refusal comes before the ID is parsed and before any field is checked, so
                // it is the first reason a ProTour save can fail.
                Language.MsgBox("TooManyTeamProtour", numProTours);
                return;
            }

            // création ou édition ?
            int _id = int.Parse(TeamEdit_ID.Text);
            // Unlike the rider form, _id is replaced by the new key during creation, because the
            // equipment calls below need the team's key before the row is added.
            bool IsCreation = (_id == 0);

            // vérification des regex
            if (!TryRegex(TeamEdit_name.Text, Const.regex_teamname))
            {
                // As for riders, each failed check shows RegexWrongEntry with the text and
                // expected format and returns before any table is written.
                Language.MsgBox("RegexWrongEntry", TeamEdit_name.Text, Const.expected_teamname);
                return;
            }

            if (!TryRegex(TeamEdit_shortname.Text, Const.regex_teamname))
            {
                Language.MsgBox("RegexWrongEntry", TeamEdit_shortname.Text, Const.expected_teamname);
                return;
            }

            if (!TryRegex(TeamEdit_abbr.Text, Const.regex_teamabb))
            {
                Language.MsgBox("RegexWrongEntry", TeamEdit_abbr.Text, Const.expected_teamabb);
                return;
            }

            if (!TryRegex(TeamEdit_manG.Text, Const.regex_firstlastname))
            {
                Language.MsgBox("RegexWrongEntry", TeamEdit_manG.Text, Const.expected_firstlastname);
                return;
            }

            if (!TryRegex(TeamEdit_mail.Text, Const.regex_mailsuffix))
            {
                Language.MsgBox("RegexWrongEntry", TeamEdit_mail.Text, Const.expected_mailsuffix);
                return;
            }

            // envoi des données dans UPDATE_        
            CyanideTable table;
            table = m_DatabaseClient.SelectTable("DYN_team");

            if (IsCreation)
            {
                table.TableInitRow();
                table.TableInitValues();
                table.TableSetNewPrimaryKey("IDteam");
                // GetCurrentKey reads the key just assigned, so SetEquipmentBrand below can refer
                // to the team before TableAddRow has added it.
                _id = table.GetCurrentKey();
            }
            else // is Edition
            {
                table.TableSelectRowFromKey(_id);
            }

            table.TableSetValue(TeamEdit_abbr.Text, "gene_sz_abbreviation");
            table.TableSetValue(TeamEdit_shortname.Text, "gene_sz_shortname");
            table.TableSetValue(TeamEdit_CountryId.Text, "fkIDcountry");
            table.TableSetValue(TeamEdit_manG.Text, "gene_sz_manager_general");
            table.TableSetValue(TeamEdit_mail.Text, "gene_sz_suffixeMail");
            // The jersey abbreviation belongs to the sponsor row, not the team row. It is reached
            // through the team's fkIDsponsor looked up by _id; a new team gets a new sponsor row.
            CyanideTable tableSponsor = m_DatabaseClient.SelectTable("DYN_sponsor");
            // A new team gets a sponsor row that is added at once; its key is then written to the
            // team's fkIDsponsor, and its jersey abbreviation is set afterwards by selecting it
            // again.
            if (IsCreation)
            {
                tableSponsor.TableInitRow();
                tableSponsor.TableInitValues();
                tableSponsor.TableSetNewPrimaryKey("IDsponsor");
                tableSponsor.TableAddRow();
                table.TableSetValue(tableSponsor.GetCurrentKey().ToString(), "fkIDsponsor");
            }
            // For an edit the sponsor key is read from the stored team row through
            // GetValueFromKey, so the team's existing fkIDsponsor is used rather than anything
            // from the form.
            int sponsorID = IsCreation ? tableSponsor.GetCurrentKey() : int.Parse(m_DatabaseClient.GetValueFromKey("DYN_team", "fkIDsponsor", _id).ToString());
            // Selecting by key makes the sponsor row current in both cases before
            // jersey_sz_abbreviation is written.
            tableSponsor.TableSelectRowFromKey(sponsorID);
            tableSponsor.TableSetValue(TeamEdit_jersey_abbreviation.Text, "jersey_sz_abbreviation");

            // The first ticked division wins, checked in the order ProTour, ContiPro, Conti; the
            // key text written comes from Const.
            if (TeamEdit_DivisionPT.Checked) table.TableSetValue(Const.STA_division_CyaToptour, "fkIDdivision");
            else if (TeamEdit_DivisionCTPro.Checked) table.TableSetValue(Const.STA_division_ContiPro, "fkIDdivision");
            else if (TeamEdit_DivisionCT.Checked) table.TableSetValue(Const.STA_division_Conti, "fkIDdivision");
            else MessageBox.Show("no div??");

            string brandKey;

            // A combo showing - stands for no brand and is stored as key 0; otherwise GetBrandKey
            // maps the shown brand name, for this equipment kind, to its key text, which int.Parse
            // turns into a number.
            if (TeamEdit_ComboFrame.Text != "-") brandKey = GetBrandKey(TeamEdit_ComboFrame.Text, Const.FrameID);
            else brandKey = "0";

            // Brands are written per team and equipment kind through SetEquipmentBrand, keyed by
            // _id, not through this table's columns; brandKey is reused for all three kinds.
            SetEquipmentBrand(_id, Const.FrameID, int.Parse(brandKey));

            if (TeamEdit_ComboWheel.Text != "-") brandKey = GetBrandKey(TeamEdit_ComboWheel.Text, Const.WheelID);
            else brandKey = "0";

            SetEquipmentBrand(_id, Const.WheelID, int.Parse(brandKey));

            if (TeamEdit_ComboGear.Text != "-") brandKey = GetBrandKey(TeamEdit_ComboGear.Text, Const.GearID);
            else brandKey = "0";

            SetEquipmentBrand(_id, Const.GearID, int.Parse(brandKey));

            // Each calendar combo's SelectedIndex is turned into a calendar key text and stored in
            // fkIDcalendar1 to fkIDcalendar3.
            string idCalendar1 = ConvertIndexToCalendarKey(TeamView_Calendar1.SelectedIndex);
            string idCalendar2 = ConvertIndexToCalendarKey(TeamView_Calendar2.SelectedIndex);
            string idCalendar3 = ConvertIndexToCalendarKey(TeamView_Calendar3.SelectedIndex);

            table.TableSetValue(idCalendar1, "fkIDcalendar1");
            table.TableSetValue(idCalendar2, "fkIDcalendar2");
            table.TableSetValue(idCalendar3, "fkIDcalendar3");

            // Written last: the list is sorted on this column, and a row that moves in it makes the
            // list's selection handler reload the form.
            table.TableSetValue(TeamEdit_name.Text, "gene_sz_name");
            // The new team row is added last; its sponsor row and equipment brands were already
            // written against its key.
            if (IsCreation) table.TableAddRow();
        }

        void CreateTrackRiderValidate_Click(object sender, System.EventArgs e)
        {
            // création ou édition ?
            bool IsCreation;
            // Same create-or-edit pattern as the rider form, on DYN_track_cyclist keyed by
            // IDtrack_cyclist, with only the two name fields checked.
            int _id = int.Parse(TrackEdit_ID.Text);
            IsCreation = (_id == 0);

            // vérification des regex
            if (!TryRegex(TrackEdit_Surname.Text, Const.regex_firstlastname))
            {
                Language.MsgBox("RegexWrongEntry", TrackEdit_Surname.Text, Const.expected_firstlastname);
                return;
            }

            if (!TryRegex(TrackEdit_Name.Text, Const.regex_firstlastname))
            {
                Language.MsgBox("RegexWrongEntry", TrackEdit_Name.Text, Const.expected_firstlastname);
                return;
            }

            CyanideTable table;
            table = m_DatabaseClient.SelectTable("DYN_track_cyclist");

            if (IsCreation)
            {
                table.TableInitRow();
                table.TableInitValues();
                table.TableSetNewPrimaryKey("IDtrack_cyclist");
            }
            else // is Edition
            {
                table.TableSelectRowFromKey(_id);
            }

            table.TableSetValue(TrackEdit_Name.Text, "gene_sz_firstname");
            // Same short name as for road riders: Jean and Dupont give J.Dupont, and the first
            // name needs at least one character.
            table.TableSetValue(TrackEdit_Name.Text.Substring(0, 1) + "." + TrackEdit_Surname.Text, "gene_sz_firstlastname");

            // fkIDladder_cyclist is set to 0 on every save, creation or edit.
            table.TableSetValue("0", "fkIDladder_cyclist");
            table.TableSetValue(TrackEdit_CountryId.Text, "fkIDcountry");

            // Age and the three characteristics are copied from the boxes' text; the Sta box feeds
            // charac_i_endurance.
            table.TableSetValue(TrackEdit_Age.Text, "gene_i_age");

            table.TableSetValue(TrackEdit_Res.Text, "charac_i_resistance");

            table.TableSetValue(TrackEdit_Sta.Text, "charac_i_endurance");

            table.TableSetValue(TrackEdit_Acc.Text, "charac_i_acceleration");

            // The photo column is spelt gene_sz_TGA_photo here and gene_sz_tga_photo in the rider
            // table; each string has to match its own table's column name.
            table.TableSetValue(TrackEdit_TGAphoto.Text, "gene_sz_TGA_photo");

            // Written last: the list is sorted on this column, and a row that moves in it makes the
            // list's selection handler reload the form.
            table.TableSetValue(TrackEdit_Surname.Text, "gene_sz_lastname");
            if (IsCreation) table.TableAddRow();
        }

        void CreateRaceValidate_Click(object sender, System.EventArgs e)
        {
            // création ou édition ?
            bool IsCreation;
            // Same create-or-edit pattern, on STA_race keyed by IDrace.
            int _id = int.Parse(RaceEditID.Text);
            IsCreation = (_id == 0);

            // vérification des regex
            if (!TryRegex(RaceEditName.Text, Const.regex_racestagename))
            {
                Language.MsgBox("RegexWrongEntry", RaceEditName.Text, Const.expected_racestagename);
                return;
            }

            // The organiser field is checked against the full mail address pattern, where the team
            // form checks only a suffix.
            if (!TryRegex(RaceEditOrganisateurs.Text, Const.regex_mailadress))
            {
                Language.MsgBox("RegexWrongEntry", RaceEditOrganisateurs.Text, Const.expected_mailadress);
                return;
            }

            // retrieve stageNumber & race type; a new race is a one-stage race
            int stageNumber = IsCreation ? 1 : int.Parse(m_DatabaseClient.GetValueFromKey("STA_race", "gene_i_number_stages", _id).ToString());
            // The UCI class key is found by looking up the combo's text in the CONSTANT column of
            // STA_UCI_class.
            int classUCI = m_DatabaseClient.GetKeyFromValue("STA_UCI_class", "CONSTANT", RaceEditComboUCIClass.Text);

            // envoi des données dans UPDATE_        
            CyanideTable table;
            table = m_DatabaseClient.SelectTable("STA_race");

            if (IsCreation)
            {
                table.TableInitRow();
                table.TableInitValues();
                table.TableSetNewPrimaryKey("IDrace");
            }
            else // is Edition
            {
                table.TableSelectRowFromKey(_id);
            }

            // The name is written to gene_sz_variant_xml here and to gene_sz_race_name last.
            table.TableSetValue(RaceEditName.Text, "gene_sz_variant_xml");
            table.TableSetValue(RaceEditCountryID.Text, "fkIDcountry");
            table.TableSetValue(classUCI.ToString(), "fkIDUCI_class");
            // An edit writes back the stage count it just read, so this form leaves
            // gene_i_number_stages of an existing race as it was; a new race gets 1.
            table.TableSetValue(stageNumber.ToString(), "gene_i_number_stages");
            table.TableSetValue(RaceEditOrganisateurs.Text, "gene_sz_mailOrganisateur");
            table.TableSetValue(RaceEditClassifXML.Text, "gene_sz_classification_xml");

            // The tour type depends on both the stage count and the combo index.
            // GetTypeTourFromIndex returns a CONSTANT value, which is then swapped for its
            // STA_type_tour key and stored as text.
            string type = GetTypeTourFromIndex(stageNumber, RaceEditComboTypeTour.SelectedIndex);
            type = m_DatabaseClient.GetKeyFromValue("STA_type_tour", "CONSTANT", type).ToString();

            table.TableSetValue(type, "fkIDtype_tour");

            // The active flag and team list are set to the Const defaults on every save, edits
            // included.
            table.TableSetValue(Const.defaultRace_isactive, "game_b_isactive");
            table.TableSetValue(Const.defaultRace_list_teams, "gene_ilist_fkIDteam");

            // Written last: the list is sorted on this column, and a row that moves in it makes the
            // list's selection handler reload the form.
            table.TableSetValue(RaceEditName.Text, "gene_sz_race_name");
            if (IsCreation)
            {
                // After adding, GetCurrentKey gives the new race's key and the edition popup is
                // opened on it.
                table.TableAddRow();
                CallPopupRaceEdition(table.GetCurrentKey());
            }
        }

        // Cyclist Deletion
        void CreateRiderDelete_Click(object sender, System.EventArgs e)
        {
            // The rider with the Id box's key is removed at once, with no confirmation asked.
            int _id = int.Parse(RiderEdit_Id.Text);

            // envoi des données dans UPDATE_        
            CyanideTable table = m_DatabaseClient.SelectTable("DYN_cyclist");
            table.TableRemoveRow(_id);
            // The form is given the row that the list now has current.
            CyclistViewFilter_CurrentCellChanged(sender, e);
        }

        // Team Deletion
        void CreateTeamDelete_Click(object sender, System.EventArgs e)
        {
            // suppression de l'équipe
            int _id = int.Parse(TeamEdit_ID.Text);

            // suppression impossible si il ne reste pas asez d'équipe ProTour
            int numProTours = m_DatabaseClient.SelectTable("DYN_team").GetArray_FilterByColumn("fkIDdivision", int.Parse(Const.STA_division_CyaToptour), "gene_sz_name").Length;

            // Deletion is refused while the ProTour count is at or below MinProTourTeam; the count
            // is taken from the table before anything is changed.
            if (numProTours <= Const.MinProTourTeam)
            {
                Language.MsgBox("TooFewTeamProtour", numProTours);
                return;
            }

            // envoi des riders dans equipe poubelle
            CyanideTable tableRider = m_DatabaseClient.SelectTable("DYN_cyclist");
            // Each rider whose fkIDteam is the deleted team is moved to Const.LOOSER_TEAM before
            // the team row goes, so these riders no longer refer to the removed key.
            int[] riderKeys = tableRider.GetKeyArray_FilterByColumn("fkIDteam", _id, "IDcyclist");

            foreach (int rider in riderKeys)
            {
                // A rider row has to be made current by key before TableSetValue writes to it.
                tableRider.TableSelectRowFromKey(rider);
                tableRider.TableSetValue(Const.LOOSER_TEAM.ToString(), "fkIDteam");
            }

            CyanideTable tableTeam = m_DatabaseClient.SelectTable("DYN_team");
            tableTeam.TableRemoveRow(_id);
            // Reloads the form from the row the team grid now has current, as a click would.
            TeamViewFilter_CurrentCellChanged(sender, e);
        }

        // Track Cyclist Deletion
        void CreateTrackRiderDelete_Click(object sender, System.EventArgs e)
        {
            // suppression impossible si il ne reste pas assez de Track Riders
            int numTrackRiders = m_DatabaseClient.SelectTable("DYN_track_cyclist").GetNumRows();

            // The count covers all rows of DYN_track_cyclist and is taken before removal; at or
            // below MinTrackRiders nothing is deleted.
            if (numTrackRiders <= Const.MinTrackRiders)
            {
                Language.MsgBox("TooFewTrackRider", numTrackRiders);
                return;
            }

            // suppression
            int _id = int.Parse(TrackEdit_ID.Text);

            CyanideTable table = m_DatabaseClient.SelectTable("DYN_track_cyclist");
            table.TableRemoveRow(_id);
            TrackViewFilter_CurrentCellChanged(sender, e);
        }

        // Race / Stage Deletion
        void CreateRaceDelete_Click(object sender, System.EventArgs e)
        {
            // Only race deletion asks for confirmation; any answer other than No goes on to the
            // removal.
            DialogResult result = Language.OptionMsgBox("ConfirmRaceDelete", MessageBoxButtons.YesNo);

            if (result == DialogResult.No) return;

            int _id = int.Parse(RaceEditID.Text);

            CyanideTable table = m_DatabaseClient.SelectTable("STA_race");
            // Removes the STA_race row keyed by the Id box, then reloads the form from the grid's
            // current row.
            table.TableRemoveRow(_id);
            RaceViewFilter_CurrentCellChanged(sender, e);
        }

        // Search onglet Cylist
        void SearchTextCyclist_TextChanged(object sender, System.EventArgs e)
        {
            // berek pour que le focus suive la saisie écrite.
            string keyWord = SearchTextCyclist.Text;

            // An empty box leaves the grid and form as they are; so does an empty grid, which has
            // no row to compare.
            if (keyWord.Equals("")) return;

            if (CyclistViewFilter.RowCount == 0) return;

            // recherche glissante à partir de la ligne courante
            int index;
            // With no current cell the walk starts mid-grid: 9 rows give max 8 and a start index
            // of 4.
            int max = CyclistViewFilter.RowCount - 1;

            if (CyclistViewFilter.CurrentCell != null) index = CyclistViewFilter.CurrentCell.RowIndex;
            else index = max / 2;

            // Both sides are lower-cased and compared with string.CompareTo. A positive delta
            // walks down, a negative one walks up and zero keeps the current row; the walk relies
            // on the grid being sorted on this column.
            int delta = keyWord.ToLower().CompareTo(CyclistViewFilter["gene_sz_lastname", index].Value.ToString().ToLower());

            if (delta > 0)
            {
                // Moves down while the keyword is greater than the row's name and rows remain.
                // With rows adam, bern and carl, current row 0 and keyword b: b > adam, then b <
                // bern, so index ends at 1. A keyword past every name stops on the last row.
                for (; keyWord.ToLower().CompareTo(CyclistViewFilter["gene_sz_lastname", index].Value.ToString().ToLower()) > 0 && index < max; index++)
                { }
            }
            else if (delta < 0)
            {
                // Moves up while the row above is not less than the keyword, stopping at row 0. It
                // ends, as the forward walk does, on the first name that is not less than the keyword.
                for (; index > 0 && keyWord.ToLower().CompareTo(CyclistViewFilter["gene_sz_lastname", index - 1].Value.ToString().ToLower()) <= 0; index--)
                { }
            }

            // FirstDisplayedCell only scrolls the match to the top of the grid; the current cell
            // stays where it was, so each keystroke starts its walk from the same row.
            CyclistViewFilter.FirstDisplayedCell = CyclistViewFilter["gene_sz_lastname", index];

            // information pour le client
            int id = int.Parse(CyclistViewFilter["IDcyclist", index].Value.ToString());
            // The popup is opened directly with the match's IDcyclist, since scrolling leaves the
            // current cell unchanged and so does not reach the click handler.
            CallPopupCyclistEdition(id);
        }

        // Click sur une ligne du filtered cyclist display
        void CyclistViewFilter_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Acts only while the rider tab is selected; this is also the handler the rider delete
            // calls to reload the form.
            if (MainTab.SelectedTab == CyclistTab)
            {
                // The null check skips a row whose IDcyclist cell has no value, where
                // Value.ToString would otherwise throw.
                if (CyclistViewFilter.CurrentCell != null && CyclistViewFilter["IDcyclist", CyclistViewFilter.CurrentCell.RowIndex].Value != null)
                {
                    int id = int.Parse(CyclistViewFilter["IDcyclist", CyclistViewFilter.CurrentCell.RowIndex].Value.ToString());
                    CallPopupCyclistEdition(id);
                }
            }
        }

        // Search onglet Team
        void SearchTextTeam_TextChanged(object sender, System.EventArgs e)
        {
            // berek pour que le focus suive la saisie écrite.
            string keyWord = SearchTextTeam.Text;

            if (keyWord.Equals("")) return;

            if (TeamViewFilter.RowCount == 0) return;

            // recherche glissante à partir de la ligne courante
            int index;
            // As in the rider search, a grid with no current cell starts the walk at its middle
            // row.
            int max = TeamViewFilter.RowCount - 1;

            if (TeamViewFilter.CurrentCell != null) index = TeamViewFilter.CurrentCell.RowIndex;
            else index = max / 2;

            // The team grid is searched on its gene_sz_name column, using the same walk as for
            // riders.
            int delta = keyWord.ToLower().CompareTo(TeamViewFilter["gene_sz_name", index].Value.ToString().ToLower());

            if (delta > 0)
            {
                for (; keyWord.ToLower().CompareTo(TeamViewFilter["gene_sz_name", index].Value.ToString().ToLower()) > 0 && index < max; index++)
                { }
            }
            else if (delta < 0)
            {
                for (; index > 0 && keyWord.ToLower().CompareTo(TeamViewFilter["gene_sz_name", index - 1].Value.ToString().ToLower()) <= 0; index--)
                { }
            }

            TeamViewFilter.FirstDisplayedCell = TeamViewFilter["gene_sz_name", index];

            // information pour le client
            int id = int.Parse(TeamViewFilter["IDteam", index].Value.ToString());
            // Opens the team popup with the matched row's IDteam.
            CallPopupTeamEdition(id);
        }

        // Click sur une ligne du filtered team display
        void TeamViewFilter_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Only on the team tab, and only for a current row whose IDteam cell has a value; the
            // team delete handler calls it after removing a row.
            if (MainTab.SelectedTab == TeamTab)
            {
                if (TeamViewFilter.CurrentCell != null && TeamViewFilter["IDteam", TeamViewFilter.CurrentCell.RowIndex].Value != null)
                {
                    int id = int.Parse(TeamViewFilter["IDteam", TeamViewFilter.CurrentCell.RowIndex].Value.ToString());
                    CallPopupTeamEdition(id);
                }
            }
        }

        // Search onglet Track Cyclist
        void SearchTextTrack_TextChanged(object sender, System.EventArgs e)
        {
            // berek pour que le focus suive la saisie écrite.
            string keyWord = SearchTextTrack.Text;

            if (keyWord.Equals("")) return;

            if (TrackViewFilter.RowCount == 0) return;

            // recherche glissante à partir de la ligne courante
            int index;
            int max = TrackViewFilter.RowCount - 1;

            if (TrackViewFilter.CurrentCell != null) index = TrackViewFilter.CurrentCell.RowIndex;
            else index = max / 2;

            // Track riders are matched on gene_sz_lastname and opened by IDtrack_cyclist, with the
            // same start row and walk as the rider search.
            int delta = keyWord.ToLower().CompareTo(TrackViewFilter["gene_sz_lastname", index].Value.ToString().ToLower());

            if (delta > 0)
            {
                for (; keyWord.ToLower().CompareTo(TrackViewFilter["gene_sz_lastname", index].Value.ToString().ToLower()) > 0 && index < max; index++)
                { }
            }
            else if (delta < 0)
            {
                for (; index > 0 && keyWord.ToLower().CompareTo(TrackViewFilter["gene_sz_lastname", index - 1].Value.ToString().ToLower()) <= 0; index--)
                { }
            }

            TrackViewFilter.FirstDisplayedCell = TrackViewFilter["gene_sz_lastname", index];

            // information pour le client
            int id = int.Parse(TrackViewFilter["IDtrack_cyclist", index].Value.ToString());
            CallPopupTrackCyclistEdition(id);
        }

        // Click sur une ligne du filtered track cyclist display
        void TrackViewFilter_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Ignored unless the track tab is selected; the track delete handler calls it to
            // reload the form.
            if (MainTab.SelectedTab == TrackTab)
            {
                if (TrackViewFilter.CurrentCell != null && TrackViewFilter["IDtrack_cyclist", TrackViewFilter.CurrentCell.RowIndex].Value != null)
                {
                    int id = int.Parse(TrackViewFilter["IDtrack_cyclist", TrackViewFilter.CurrentCell.RowIndex].Value.ToString());
                    CallPopupTrackCyclistEdition(id);
                }
            }
        }

        // Onglet Race 
        void SearchTextRace_TextChanged(object sender, System.EventArgs e)
        {
            // berek pour que le focus suive la saisie écrite.
            string keyWord = SearchTextRace.Text;

            if (keyWord.Equals("")) return;

            if (RaceViewFilter.RowCount == 0) return;

            // recherche glissante à partir de la ligne courante
            int index;
            int max = RaceViewFilter.RowCount - 1;

            if (RaceViewFilter.CurrentCell != null) index = RaceViewFilter.CurrentCell.RowIndex;
            else index = max / 2;

            // Races are matched on gene_sz_race_name, the column the race form writes last, and
            // opened by IDrace.
            int delta = keyWord.ToLower().CompareTo(RaceViewFilter["gene_sz_race_name", index].Value.ToString().ToLower());

            if (delta > 0)
            {
                for (; keyWord.ToLower().CompareTo(RaceViewFilter["gene_sz_race_name", index].Value.ToString().ToLower()) > 0 && index < max; index++)
                { }
            }
            else if (delta < 0)
            {
                for (; index > 0 && keyWord.ToLower().CompareTo(RaceViewFilter["gene_sz_race_name", index - 1].Value.ToString().ToLower()) <= 0; index--)
                { }
            }

            RaceViewFilter.FirstDisplayedCell = RaceViewFilter["gene_sz_race_name", index];

            // information pour le client
            int id = int.Parse(RaceViewFilter["IDrace", index].Value.ToString());
            CallPopupRaceEdition(id);
        }

        // Click sur une ligne du filtered Race / Stage display
        void RaceViewFilter_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Also reached from the race delete handler; it needs the race tab selected and a
            // non-null IDrace in the current row.
            if (MainTab.SelectedTab == RaceTab)
            {
                if (RaceViewFilter.CurrentCell != null && RaceViewFilter["IDrace", RaceViewFilter.CurrentCell.RowIndex].Value != null)
                {
                    int id = int.Parse(RaceViewFilter["IDrace", RaceViewFilter.CurrentCell.RowIndex].Value.ToString());
                    CallPopupRaceEdition(id);
                }
            }
        }
    }
}
