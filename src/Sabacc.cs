/*
 * Rolls dice for one gamble each time Gamble is clicked and shows the results. Sabacc_Load first
 * restores seven characteristic and skill values from Characteristics.txt. Each click then builds
 * six dice counts from those inputs, the wager, and the difficulty and cheating options. It rolls
 * every die plus one destiny roll, shows the raw counts, nets them, and settles winnings, the pot
 * and follow-up effects. The fields upgrade and boosted carry those effects into the next click,
 * and the pot, advantage and threat labels are parsed back as state. Each click ends by saving the
 * seven values in the order Load reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SabaccV2
{
    public class Sabacc : Form
    {
        private Button btnGamble;

        private NumericUpDown nrudIntelligence;

        private NumericUpDown nrudComputers;

        private Label label1;

        private Label label2;

        private Label lblTriumph;

        private Label lblAdvantage;

        private Label lblSuccess;

        private Label lblDespair;

        private Label lblThreat;

        private Label lblFailure;

        private CheckBox chkAuto;

        private NumericUpDown nrudWager;

        private Label label3;

        private CheckBox chkCheat;

        /// <summary>
        /// Holds the pot as text. btnGamble_Click parses the number after "Current Pot:" but
        /// rewrites it only when automatic tracking is on, so with tracking off the same pot is
        /// parsed on every click.
        /// </summary>
        private Label lblPot;

        private Label label5;

        private NumericUpDown nrudCunning;

        private Label label6;

        private NumericUpDown nrudPresence;

        private GroupBox groupBox1;

        private NumericUpDown nrudSkullduggery;

        private NumericUpDown nrudDeception;

        private NumericUpDown nrudCool;

        private Label label9;

        private Label label8;

        private Label label7;

        private GroupBox groupBox2;

        private GroupBox groupBox3;

        private CheckBox chkDifficulty;

        private GroupBox grpDifficulty;

        private NumericUpDown nrudChallenge;

        private NumericUpDown nrudDifficulty;

        private Label label10;

        private Label label4;

        private GroupBox grpCheating;

        /// <summary>
        /// Its items are matched by exact string in btnGamble_Click. An item whose text matches
        /// none of those comparisons falls back to the Presence and Cool pool.
        /// </summary>
        private ComboBox cmbMethod;

        private Label lblMethod;

        /// <summary>
        /// Carries a follow-up from one click to the next and is set at the end of every click from
        /// net advantage. 1 moves one die from difficulty to challenge on the next roll, -1 moves
        /// one challenge die back to difficulty, and 0 changes nothing.
        /// </summary>
        private int upgrade = 0;

        private GroupBox groupBox6;

        private NumericUpDown nrudSetback;

        private NumericUpDown nrudBoost;

        private Label label12;

        private Label label11;

        private Label lblDestiny;

        private GroupBox groupBox4;

        private Label lblWinnings;

        private Label lblUpgrade;

        private Label lblDowngrade;

        private Label lblSetback;

        private Label lblBoost;

        private Label lblStrain;

        private Label lblAdditional;

        /// <summary>
        /// Persists across clicks like upgrade. It also stops the label-based extra die in
        /// btnGamble_Click from being added on top of a die the form already put in an input.
        /// </summary>
        private int boosted = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public Sabacc()
        {
            // Builds all controls with designer defaults, which Sabacc_Load then overrides from
            // the saved file when it succeeds.
            InitializeComponent();
        }

        private void Sabacc_Load(object sender, EventArgs e)
        {
            // The file holds one integer per line, in the order btnGamble_Click writes them. Any
            // failure is swallowed, leaving lines already applied in place and later controls at
            // their defaults. Failures include a missing file, a bad number, or a value outside a
            // control's Minimum to Maximum, which the NumericUpDown Value setter rejects.
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream("Characteristics.txt", FileMode.Open, FileAccess.Read);
                StreamReader streamReader = new StreamReader(fileStream);
                nrudIntelligence.Value = Convert.ToInt32(streamReader.ReadLine());
                nrudPresence.Value = Convert.ToInt32(streamReader.ReadLine());
                nrudCunning.Value = Convert.ToInt32(streamReader.ReadLine());
                nrudComputers.Value = Convert.ToInt32(streamReader.ReadLine());
                nrudCool.Value = Convert.ToInt32(streamReader.ReadLine());
                nrudDeception.Value = Convert.ToInt32(streamReader.ReadLine());
                nrudSkullduggery.Value = Convert.ToInt32(streamReader.ReadLine());
                streamReader.Close();
                fileStream.Close();
            }
            catch
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            // The toggle handlers flip Enabled instead of copying Checked, so these starting
            // states set the pairing. chkDifficulty starts checked with grpDifficulty disabled,
            // which makes the manual dice editable only when automatic difficulty is off. chkCheat
            // and chkAuto start unchecked, with grpCheating and lblPot disabled.
            grpDifficulty.Enabled = false;
            grpCheating.Enabled = false;
            lblPot.Enabled = false;
        }

        /// <summary>
        /// Automatic difficulty derives dice from the wager, so it narrows the wager to 250 to
        /// 1000, the range the designer also starts with. Turning it off widens the range to 1 to
        /// 5000 and resets the wager to 1.
        /// </summary>
        private void chkDifficulty_CheckedChanged(object sender, EventArgs e)
        {
            grpDifficulty.Enabled = !grpDifficulty.Enabled;
            if (chkDifficulty.Checked)
            {
                // Maximum goes first, which clamps any wager above 1000. Value becomes 250 before
                // Minimum rises to 250, so the value is already in range when the bound moves.
                nrudWager.Maximum = 1000m;
                nrudWager.Value = 250m;
                nrudWager.Minimum = 250m;
            }
            else
            {
                nrudWager.Maximum = 5000m;
                // Minimum is lowered before Value is set to 1, because 1 would be rejected while
                // Minimum is still 250.
                nrudWager.Minimum = 1m;
                nrudWager.Value = 1m;
            }
        }

        /// <summary>
        /// Depends on the starting states set in Sabacc_Load, since it only flips the group's
        /// current state.
        /// </summary>
        private void chkCheat_CheckedChanged(object sender, EventArgs e)
        {
            grpCheating.Enabled = !grpCheating.Enabled;
        }

        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            lblPot.Enabled = !lblPot.Enabled;
        }

        /// <summary>
        /// Everything a round needs is read from controls and three labels. Dice are rolled and
        /// counts shown, success is netted against failure and advantage against threat, and the
        /// net values decide winnings, the pot, messages, and the upgrade and boosted state for the
        /// next click.
        /// </summary>
        private void btnGamble_Click(object sender, EventArgs e)
        {
            int wager = Convert.ToInt32(nrudWager.Value);
            int advantage = 0;
            int success = 0;
            int triumph = 0;
            int threat = 0;
            int failure = 0;
            int despair = 0;
            // A new Random is created on each click. Next excludes its upper bound, so Next(1, 13)
            // gives 1 to 12, Next(1, 9) gives 1 to 8, and Next(1, 7) gives 1 to 6.
            Random random = new Random();
            int roll = -1;
            // Substring(12) skips "Current Pot:" and keeps the following space, which
            // Convert.ToInt32 accepts as leading white space. For example, "Current Pot: 750"
            // gives 750. The label text must keep that exact prefix.
            int pot = Convert.ToInt32(lblPot.Text.Substring(12));
            int boostDice = Convert.ToInt32(nrudBoost.Value);
            int setbackDice = Convert.ToInt32(nrudSetback.Value);
            int difficultyDice = Convert.ToInt32(nrudDifficulty.Value);
            int challengeDice = Convert.ToInt32(nrudChallenge.Value);
            // The larger of characteristic and skill sets the pool size, the gap between them is
            // ability dice, and the rest are proficiency dice. Presence 4 and Cool 2 give 2
            // ability and 4 - 2 = 2 proficiency dice. Presence 4 and Cool 0 give 4 ability and 0
            // proficiency.
            int abilityDice = Math.Abs(Convert.ToInt32(nrudPresence.Value) - Convert.ToInt32(nrudCool.Value));
            int proficiencyDice = Convert.ToInt32(nrudPresence.Value) - abilityDice;
            // When the skill is the larger value, the smaller value is skill minus difference.
            if (Convert.ToInt32(nrudCool.Value) > Convert.ToInt32(nrudPresence.Value))
            {
                proficiencyDice = Convert.ToInt32(nrudCool.Value) - abilityDice;
            }
            if (chkDifficulty.Checked)
            {
                // Gives one difficulty die per full 250 wagered, with at least one. A wager of 250
                // gives 1, 999 gives 3, and 1000 gives 4.
                difficultyDice = Convert.ToInt32(Math.Floor(Convert.ToDouble(wager) / 250.0));
                if (difficultyDice <= 0)
                {
                    difficultyDice = 1;
                }
            }
            if (chkCheat.Checked)
            {
                // Cheating trades one difficulty die for a challenge die. A single difficulty die
                // becomes zero difficulty and one challenge die, and the loops below simply skip a
                // count of zero.
                difficultyDice--;
                challengeDice++;
                // SelectedItem is compared through string.Format so a null selection becomes an
                // empty string rather than throwing; with no match the Presence and Cool pool is
                // kept.
                if (string.Format("{0}", cmbMethod.SelectedItem) == "Skullduggery")
                {
                    abilityDice = Math.Abs(Convert.ToInt32(nrudCunning.Value) - Convert.ToInt32(nrudSkullduggery.Value));
                    proficiencyDice = Convert.ToInt32(nrudCunning.Value) - abilityDice;
                    if (Convert.ToInt32(nrudSkullduggery.Value) > Convert.ToInt32(nrudCunning.Value))
                    {
                        proficiencyDice = Convert.ToInt32(nrudSkullduggery.Value) - abilityDice;
                    }
                }
                else if (string.Format("{0}", cmbMethod.SelectedItem) == "Deception")
                {
                    abilityDice = Math.Abs(Convert.ToInt32(nrudCunning.Value) - Convert.ToInt32(nrudDeception.Value));
                    proficiencyDice = Convert.ToInt32(nrudCunning.Value) - abilityDice;
                    if (Convert.ToInt32(nrudDeception.Value) > Convert.ToInt32(nrudCunning.Value))
                    {
                        proficiencyDice = Convert.ToInt32(nrudDeception.Value) - abilityDice;
                    }
                }
                else if (string.Format("{0}", cmbMethod.SelectedItem) == "Computers")
                {
                    abilityDice = Math.Abs(Convert.ToInt32(nrudIntelligence.Value) - Convert.ToInt32(nrudComputers.Value));
                    proficiencyDice = Convert.ToInt32(nrudIntelligence.Value) - abilityDice;
                    if (Convert.ToInt32(nrudComputers.Value) > Convert.ToInt32(nrudIntelligence.Value))
                    {
                        proficiencyDice = Convert.ToInt32(nrudComputers.Value) - abilityDice;
                    }
                }
            }
            // A length of 11 means the label still holds only "Advantage: " with no number, as on
            // the first roll; otherwise the number after the 10-character "Advantage:" is read. A
            // previous net-uncancelled advantage count of exactly 2 adds one boost die, unless the
            // form has already added it to the Boost input.
            if (boosted != 1 && lblAdvantage.Text.Length != 11 && Convert.ToInt32(lblAdvantage.Text.Substring(10)) == 2)
            {
                boostDice++;
            }
            // Same check for threat: the length of 8 matches the bare "Threat: " text, and a
            // previous threat count of exactly 2 adds one setback die, unless the form has already
            // added it to the Setback input.
            if (boosted != -1 && lblThreat.Text.Length != 8 && Convert.ToInt32(lblThreat.Text.Substring(7)) == 2)
            {
                setbackDice++;
            }
            // Applies the follow-up set by the previous click. With no difficulty die left to
            // upgrade, one difficulty die is added instead, so a pool that cheating reduced to 0
            // goes back to 1.
            if (upgrade == 1)
            {
                if (difficultyDice - 1 < 0)
                {
                    difficultyDice++;
                }
                else
                {
                    difficultyDice--;
                    challengeDice++;
                }
            }
            else if (upgrade == -1)
            {
                // A pending downgrade with no challenge dice changes nothing.
                if (challengeDice != 0)
                {
                    challengeDice--;
                    difficultyDice++;
                }
            }
            // Each loop rolls one die per count, and faces with no case in a switch are blanks.
            // Proficiency has one blank face (1) out of 12, and its 12 is the only face that gives
            // a triumph.
            for (int i = 0; i < proficiencyDice; i++)
            {
                roll = random.Next(1, 13);
                switch (roll)
                {
                    case 2:
                    case 3:
                        success++;
                        break;
                    case 4:
                    case 5:
                        success += 2;
                        break;
                    case 6:
                        advantage++;
                        break;
                    case 7:
                    case 8:
                    case 9:
                        advantage++;
                        success++;
                        break;
                    case 10:
                    case 11:
                        advantage += 2;
                        break;
                    case 12:
                        triumph++;
                        success++;
                        break;
                }
            }
            // The ability die has eight faces and is blank only on 1.
            for (int i = 0; i < abilityDice; i++)
            {
                roll = random.Next(1, 9);
                switch (roll)
                {
                    case 2:
                    case 3:
                        success++;
                        break;
                    case 4:
                        success += 2;
                        break;
                    case 5:
                    case 6:
                        advantage++;
                        break;
                    case 7:
                        advantage++;
                        success++;
                        break;
                    case 8:
                        advantage += 2;
                        break;
                }
            }
            // The boost die has six faces, with 1 and 2 blank.
            for (int i = 0; i < boostDice; i++)
            {
                roll = random.Next(1, 7);
                switch (roll)
                {
                    case 3:
                        success++;
                        break;
                    case 6:
                        advantage++;
                        break;
                    case 4:
                        advantage++;
                        success++;
                        break;
                    case 5:
                        advantage += 2;
                        break;
                }
            }
            // The setback die is blank on 1 and 2. It cancels success or advantage only through
            // the netting after the labels are set.
            for (int i = 0; i < setbackDice; i++)
            {
                roll = random.Next(1, 7);
                switch (roll)
                {
                    case 3:
                    case 4:
                        failure++;
                        break;
                    case 6:
                    case 5:
                        threat++;
                        break;
                }
            }
            // The challenge die mirrors proficiency on the negative side, with failure in place of
            // success and threat in place of advantage. Its 12 is the only source of despair.
            for (int i = 0; i < challengeDice; i++)
            {
                roll = random.Next(1, 13);
                switch (roll)
                {
                    case 2:
                    case 3:
                        failure++;
                        break;
                    case 4:
                    case 5:
                        failure += 2;
                        break;
                    case 6:
                    case 7:
                        threat++;
                        break;
                    case 8:
                    case 9:
                        threat++;
                        failure++;
                        break;
                    case 10:
                    case 11:
                        threat += 2;
                        break;
                    case 12:
                        despair++;
                        failure++;
                        break;
                }
            }
            // The difficulty die mirrors ability on the negative side and is blank only on 1.
            for (int i = 0; i < difficultyDice; i++)
            {
                roll = random.Next(1, 9);
                switch (roll)
                {
                    case 2:
                        failure++;
                        break;
                    case 3:
                        failure += 2;
                        break;
                    case 5:
                    case 6:
                    case 4:
                        threat++;
                        break;
                    case 7:
                        failure++;
                        threat++;
                        break;
                    case 8:
                        threat += 2;
                        break;
                }
            }
            // The destiny roll runs exactly once, as j goes from 0 to 1. On twelve faces, 1 to 6
            // is one black (half the time), 7 is two black, 8 and 9 are one white, and 10 to 12
            // are two white. Black adds failure and threat and removes success and advantage
            // without going below zero; white does the reverse.
            int j = 0;
            while (j < 1)
            {
                roll = random.Next(1, 13);
                if (roll < 7)
                {
                    failure++;
                    if (success - 1 < 0)
                    {
                        success = 0;
                    }
                    else
                    {
                        success--;
                    }
                    if (advantage - 1 < 0)
                    {
                        advantage = 0;
                    }
                    else
                    {
                        advantage--;
                    }
                    threat++;
                    lblDestiny.Text = "Destiny: One Black";
                }
                else if (roll == 7)
                {
                    failure += 2;
                    // Two black removes up to two from each count. Success 5 becomes 3, success 1
                    // becomes 0, and success 0 stays 0.
                    if (success - 2 < 0)
                    {
                        if (success - 1 < 0)
                        {
                            success = 0;
                        }
                        else
                        {
                            success--;
                        }
                    }
                    else
                    {
                        success -= 2;
                    }
                    if (advantage - 2 < 0)
                    {
                        if (advantage - 1 < 0)
                        {
                            advantage = 0;
                        }
                        else
                        {
                            advantage--;
                        }
                    }
                    else
                    {
                        advantage -= 2;
                    }
                    threat += 2;
                    lblDestiny.Text = "Destiny: Two Black";
                }
                else if (roll == 8 || roll == 9)
                {
                    success++;
                    advantage++;
                    if (threat - 1 < 0)
                    {
                        threat = 0;
                    }
                    else
                    {
                        threat--;
                    }
                    if (failure - 1 < 0)
                    {
                        failure = 0;
                    }
                    else
                    {
                        failure--;
                    }
                    lblDestiny.Text = "Destiny: One White";
                }
                else
                {
                    switch (roll)
                    {
                        case 10:
                        case 11:
                        case 12:
                            success += 2;
                            advantage += 2;
                            if (threat - 2 < 0)
                            {
                                threat = 0;
                            }
                            else
                            {
                                threat -= 2;
                            }
                            if (failure - 2 < 0)
                            {
                                failure = 0;
                            }
                            else
                            {
                                failure -= 2;
                            }
                            lblDestiny.Text = "Destiny: Two White";
                            break;
                    }
                }
                j++;
            }
            // These labels show raw counts from before netting. The next click reads the advantage
            // and threat numbers back out of them.
            lblSuccess.Text = $"Success: {success}";
            lblAdvantage.Text = $"Advantage: {advantage}";
            lblTriumph.Text = $"Triumph: {triumph}";
            lblFailure.Text = $"Failure: {failure}";
            lblThreat.Text = $"Threat: {threat}";
            lblDespair.Text = $"Despair: {despair}";
            // Nets the counts: success 3 with failure 1 gives net success 2, and advantage 1 with
            // threat 3 gives net advantage -2. Only these net values drive the rest of the method.
            success -= failure;
            advantage -= threat;
            // Resets every development label to its bare prefix so that only the branch taken
            // below shows a value.
            lblUpgrade.Text = "Upgrade: ";
            lblWinnings.Text = "Winnings: ";
            lblStrain.Text = "Strain: ";
            lblBoost.Text = "Boost: ";
            lblDowngrade.Text = "Downgrade: ";
            lblSetback.Text = "Setback: ";
            lblUpgrade.Text = "Upgrade: ";
            // Pot settlement runs only with tracking on. Otherwise winnings stay blank and pot
            // keeps the parsed value.
            if (chkAuto.Checked)
            {
                if (success > 0)
                {
                    // A win adds four wagers to the pot and pays out net success times the wager.
                    // With pot 1000, wager 250 and net 2, the pot becomes 1000 + 1000 - 500 = 1500
                    // and winnings are 500 - 250 = 250.
                    pot = pot + wager * 4 - success * wager;
                    // A payout larger than the pot is capped. With pot 0, wager 250 and net 6, the
                    // pot would be -500, so winnings are 1500 - 250 - 500 = 750 and the pot
                    // empties to 0.
                    if (pot < 0)
                    {
                        lblWinnings.Text = $"Winnings: {success * wager - wager + pot}";
                        pot = 0;
                    }
                    else
                    {
                        lblWinnings.Text = $"Winnings: {success * wager - wager}";
                    }
                }
                else
                {
                    // A net success of zero or less loses the wager and adds two wagers to the
                    // pot.
                    lblWinnings.Text = $"Winnings: {-wager}";
                    pot += wager * 2;
                }
            }
            // boosted records the one die this form added to the Boost or Setback input (1 boost,
            // -1 setback, 0 none). Every branch removes it before changing it, so the input is
            // never changed by more than one die; none is added above the maximum or removed
            // below zero.
            if (advantage > 0)
            {
                // Net advantage +1 shows strain as -1 and takes back any die the form added on the
                // last click.
                if (advantage == 1)
                {
                    lblStrain.Text = $"Strain: {-1}";
                    if (boosted != 0)
                    {
                        if (boosted == -1)
                        {
                            if (nrudSetback.Value != 0)
                            {
                                nrudSetback.Value -= 1;
                            }
                        }
                        else
                        {
                            if (nrudBoost.Value != 0)
                            {
                                nrudBoost.Value -= 1;
                            }
                        }
                        boosted = 0;
                    }
                    upgrade = 0;
                }
                else if (advantage == 2)
                {
                    // Net advantage +2 adds one boost die to the input for the next roll, first
                    // removing a setback die the form had added. No die is added when the input is
                    // already at its maximum of 6.
                    lblBoost.Text = $"Boost: {1}";
                    if (boosted != 1)
                    {
                        if (boosted == -1)
                        {
                            if (nrudSetback.Value != 0)
                            {
                                nrudSetback.Value -= 1;
                            }
                        }
                        if (nrudBoost.Value + 1 > nrudBoost.Maximum)
                        {
                            boosted = 0;
                        }
                        else
                        {
                            nrudBoost.Value += 1;
                            boosted = 1;
                        }
                    }
                    upgrade = 0;
                }
                else if (advantage >= 3)
                {
                    // Net advantage of 3 or more sets upgrade to -1, so the next click turns one
                    // challenge die back into a difficulty die.
                    lblDowngrade.Text = $"Downgrade: {1}";
                    if (boosted != 0)
                    {
                        if (boosted == -1)
                        {
                            if (nrudSetback.Value != 0)
                            {
                                nrudSetback.Value -= 1;
                            }
                        }
                        else
                        {
                            if (nrudBoost.Value != 0)
                            {
                                nrudBoost.Value -= 1;
                            }
                        }
                        boosted = 0;
                    }
                    upgrade = -1;
                }
            }
            else if (advantage < 0)
            {
                // Compares the magnitude against the same thresholds, so net -2 adds a setback die
                // and net -3 or less sets an upgrade for the next click.
                advantage = -advantage;
                if (advantage == 1)
                {
                    lblStrain.Text = $"Strain: {1}";
                    if (boosted != 0)
                    {
                        if (boosted == -1)
                        {
                            if (nrudSetback.Value != 0)
                            {
                                nrudSetback.Value -= 1;
                            }
                        }
                        else
                        {
                            if (nrudBoost.Value != 0)
                            {
                                nrudBoost.Value -= 1;
                            }
                        }
                        boosted = 0;
                    }
                    upgrade = 0;
                }
                else if (advantage == 2)
                {
                    lblSetback.Text = $"Setback: {1}";
                    if (boosted != -1)
                    {
                        if (boosted == 1)
                        {
                            if (nrudBoost.Value != 0)
                            {
                                nrudBoost.Value -= 1;
                            }
                        }
                        if (nrudSetback.Value + 1 > nrudSetback.Maximum)
                        {
                            boosted = 0;
                        }
                        else
                        {
                            nrudSetback.Value += 1;
                            boosted = -1;
                        }
                    }
                    upgrade = 0;
                }
                else if (advantage >= 3)
                {
                    lblUpgrade.Text = $"Upgrade: {1}";
                    if (boosted != 0)
                    {
                        if (boosted == -1)
                        {
                            if (nrudSetback.Value != 0)
                            {
                                nrudSetback.Value -= 1;
                            }
                        }
                        else
                        {
                            if (nrudBoost.Value != 0)
                            {
                                nrudBoost.Value -= 1;
                            }
                        }
                        boosted = 0;
                    }
                    upgrade = 1;
                }
                advantage = -advantage;
            }
            else
            {
                // Net zero removes any die the form added and clears any pending upgrade or
                // downgrade.
                if (boosted != 0)
                {
                    if (boosted == -1)
                    {
                        if (nrudSetback.Value != 0)
                        {
                            nrudSetback.Value -= 1;
                        }
                    }
                    else
                    {
                        if (nrudBoost.Value != 0)
                        {
                            nrudBoost.Value -= 1;
                        }
                    }
                    boosted = 0;
                }
                upgrade = 0;
            }
            // A triumph wins the pot only together with net success. The message shows the pot
            // after the settlement above and then empties it, though lblPot shows the emptied pot
            // only when tracking is on.
            if (triumph > 0 && success > 0)
            {
                lblAdditional.Text = $"{triumph} Triumphs: You win the whole pot of {pot} credits!";
                pot = 0;
            }
            else if (despair > 0)
            {
                // Reached only when the triumph branch above is not taken, so a winning triumph
                // hides the despair message.
                lblAdditional.Text = $"{despair} Despair: You have been caught cheating!";
            }
            else
            {
                lblAdditional.Text = "";
            }
            // Without tracking, lblPot keeps its old text, so the next click parses the same pot.
            if (chkAuto.Checked)
            {
                lblPot.Text = $"Current Pot: {pot}";
            }
            // FileMode.Create replaces the file on each click. The lines are written in the order
            // Sabacc_Load reads them, so changing one order without the other shifts every value.
            // The relative path resolves against the process's current directory.
            FileStream fileStream = new FileStream("Characteristics.txt", FileMode.Create, FileAccess.Write);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            streamWriter.WriteLine($"{nrudIntelligence.Value}");
            streamWriter.WriteLine($"{nrudPresence.Value}");
            streamWriter.WriteLine($"{nrudCunning.Value}");
            streamWriter.WriteLine($"{nrudComputers.Value}");
            streamWriter.WriteLine($"{nrudCool.Value}");
            streamWriter.WriteLine($"{nrudDeception.Value}");
            streamWriter.WriteLine($"{nrudSkullduggery.Value}");
            streamWriter.Close();
            fileStream.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose also disposes the form's child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sabacc));
            this.btnGamble = new System.Windows.Forms.Button();
            this.nrudIntelligence = new System.Windows.Forms.NumericUpDown();
            this.nrudComputers = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTriumph = new System.Windows.Forms.Label();
            this.lblAdvantage = new System.Windows.Forms.Label();
            this.lblSuccess = new System.Windows.Forms.Label();
            this.lblDespair = new System.Windows.Forms.Label();
            this.lblThreat = new System.Windows.Forms.Label();
            this.lblFailure = new System.Windows.Forms.Label();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.nrudWager = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.chkCheat = new System.Windows.Forms.CheckBox();
            this.lblPot = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nrudCunning = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nrudPresence = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nrudSkullduggery = new System.Windows.Forms.NumericUpDown();
            this.nrudDeception = new System.Windows.Forms.NumericUpDown();
            this.nrudCool = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkDifficulty = new System.Windows.Forms.CheckBox();
            this.grpDifficulty = new System.Windows.Forms.GroupBox();
            this.nrudChallenge = new System.Windows.Forms.NumericUpDown();
            this.nrudDifficulty = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.grpCheating = new System.Windows.Forms.GroupBox();
            this.cmbMethod = new System.Windows.Forms.ComboBox();
            this.lblMethod = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.nrudSetback = new System.Windows.Forms.NumericUpDown();
            this.nrudBoost = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblDestiny = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblWinnings = new System.Windows.Forms.Label();
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.lblDowngrade = new System.Windows.Forms.Label();
            this.lblSetback = new System.Windows.Forms.Label();
            this.lblBoost = new System.Windows.Forms.Label();
            this.lblStrain = new System.Windows.Forms.Label();
            this.lblAdditional = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nrudIntelligence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudComputers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudWager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudCunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudPresence)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrudSkullduggery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudDeception)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudCool)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpDifficulty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrudChallenge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudDifficulty)).BeginInit();
            this.grpCheating.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrudSetback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudBoost)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGamble
            // 
            this.btnGamble.Location = new System.Drawing.Point(315, 337);
            this.btnGamble.Name = "btnGamble";
            this.btnGamble.Size = new System.Drawing.Size(75, 23);
            this.btnGamble.TabIndex = 0;
            this.btnGamble.Text = "Gamble";
            this.btnGamble.UseVisualStyleBackColor = true;
            this.btnGamble.Click += new System.EventHandler(this.btnGamble_Click);
            // 
            // nrudIntelligence
            // 
            this.nrudIntelligence.Location = new System.Drawing.Point(76, 29);
            this.nrudIntelligence.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nrudIntelligence.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrudIntelligence.Name = "nrudIntelligence";
            this.nrudIntelligence.Size = new System.Drawing.Size(46, 20);
            this.nrudIntelligence.TabIndex = 1;
            this.nrudIntelligence.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nrudComputers
            // 
            this.nrudComputers.Location = new System.Drawing.Point(234, 29);
            this.nrudComputers.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nrudComputers.Name = "nrudComputers";
            this.nrudComputers.Size = new System.Drawing.Size(46, 20);
            this.nrudComputers.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Intelligence:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Computers:";
            // 
            // lblTriumph
            // 
            this.lblTriumph.AutoSize = true;
            this.lblTriumph.Location = new System.Drawing.Point(20, 16);
            this.lblTriumph.Name = "lblTriumph";
            this.lblTriumph.Size = new System.Drawing.Size(51, 13);
            this.lblTriumph.TabIndex = 5;
            this.lblTriumph.Text = "Triumph: ";
            // 
            // lblAdvantage
            // 
            this.lblAdvantage.AutoSize = true;
            this.lblAdvantage.Location = new System.Drawing.Point(6, 62);
            this.lblAdvantage.Name = "lblAdvantage";
            this.lblAdvantage.Size = new System.Drawing.Size(65, 13);
            this.lblAdvantage.TabIndex = 6;
            this.lblAdvantage.Text = "Advantage: ";
            // 
            // lblSuccess
            // 
            this.lblSuccess.AutoSize = true;
            this.lblSuccess.Location = new System.Drawing.Point(17, 102);
            this.lblSuccess.Name = "lblSuccess";
            this.lblSuccess.Size = new System.Drawing.Size(54, 13);
            this.lblSuccess.TabIndex = 7;
            this.lblSuccess.Text = "Success: ";
            // 
            // lblDespair
            // 
            this.lblDespair.AutoSize = true;
            this.lblDespair.Location = new System.Drawing.Point(155, 16);
            this.lblDespair.Name = "lblDespair";
            this.lblDespair.Size = new System.Drawing.Size(49, 13);
            this.lblDespair.TabIndex = 8;
            this.lblDespair.Text = "Despair: ";
            // 
            // lblThreat
            // 
            this.lblThreat.AutoSize = true;
            this.lblThreat.Location = new System.Drawing.Point(155, 62);
            this.lblThreat.Name = "lblThreat";
            this.lblThreat.Size = new System.Drawing.Size(44, 13);
            this.lblThreat.TabIndex = 9;
            this.lblThreat.Text = "Threat: ";
            // 
            // lblFailure
            // 
            this.lblFailure.AutoSize = true;
            this.lblFailure.Location = new System.Drawing.Point(155, 102);
            this.lblFailure.Name = "lblFailure";
            this.lblFailure.Size = new System.Drawing.Size(44, 13);
            this.lblFailure.TabIndex = 10;
            this.lblFailure.Text = "Failure: ";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(18, 44);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(143, 17);
            this.chkAuto.TabIndex = 11;
            this.chkAuto.Text = "Automatic Pot Tracking?";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // nrudWager
            // 
            this.nrudWager.Location = new System.Drawing.Point(63, 14);
            this.nrudWager.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nrudWager.Minimum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nrudWager.Name = "nrudWager";
            this.nrudWager.Size = new System.Drawing.Size(93, 20);
            this.nrudWager.TabIndex = 12;
            this.nrudWager.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Wager:";
            // 
            // chkCheat
            // 
            this.chkCheat.AutoSize = true;
            this.chkCheat.Location = new System.Drawing.Point(246, 176);
            this.chkCheat.Name = "chkCheat";
            this.chkCheat.Size = new System.Drawing.Size(74, 17);
            this.chkCheat.TabIndex = 14;
            this.chkCheat.Text = "Cheating?";
            this.chkCheat.UseVisualStyleBackColor = true;
            this.chkCheat.CheckedChanged += new System.EventHandler(this.chkCheat_CheckedChanged);
            // 
            // lblPot
            // 
            this.lblPot.AutoSize = true;
            this.lblPot.Location = new System.Drawing.Point(15, 73);
            this.lblPot.Name = "lblPot";
            this.lblPot.Size = new System.Drawing.Size(72, 13);
            this.lblPot.TabIndex = 15;
            this.lblPot.Text = "Current Pot: 0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Cunning:";
            // 
            // nrudCunning
            // 
            this.nrudCunning.Location = new System.Drawing.Point(76, 81);
            this.nrudCunning.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nrudCunning.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrudCunning.Name = "nrudCunning";
            this.nrudCunning.Size = new System.Drawing.Size(46, 20);
            this.nrudCunning.TabIndex = 17;
            this.nrudCunning.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Presence:";
            // 
            // nrudPresence
            // 
            this.nrudPresence.Location = new System.Drawing.Point(76, 55);
            this.nrudPresence.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nrudPresence.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrudPresence.Name = "nrudPresence";
            this.nrudPresence.Size = new System.Drawing.Size(46, 20);
            this.nrudPresence.TabIndex = 19;
            this.nrudPresence.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nrudSkullduggery);
            this.groupBox1.Controls.Add(this.nrudDeception);
            this.groupBox1.Controls.Add(this.nrudCool);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nrudPresence);
            this.groupBox1.Controls.Add(this.nrudIntelligence);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nrudCunning);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.nrudComputers);
            this.groupBox1.Location = new System.Drawing.Point(12, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(295, 144);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Characteristics and Skills";
            // 
            // nrudSkullduggery
            // 
            this.nrudSkullduggery.Location = new System.Drawing.Point(234, 113);
            this.nrudSkullduggery.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nrudSkullduggery.Name = "nrudSkullduggery";
            this.nrudSkullduggery.Size = new System.Drawing.Size(46, 20);
            this.nrudSkullduggery.TabIndex = 25;
            // 
            // nrudDeception
            // 
            this.nrudDeception.Location = new System.Drawing.Point(234, 85);
            this.nrudDeception.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nrudDeception.Name = "nrudDeception";
            this.nrudDeception.Size = new System.Drawing.Size(46, 20);
            this.nrudDeception.TabIndex = 24;
            // 
            // nrudCool
            // 
            this.nrudCool.Location = new System.Drawing.Point(234, 57);
            this.nrudCool.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nrudCool.Name = "nrudCool";
            this.nrudCool.Size = new System.Drawing.Size(46, 20);
            this.nrudCool.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(157, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Skullduggery:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(169, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Deception:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(197, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Cool:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDestiny);
            this.groupBox2.Controls.Add(this.lblTriumph);
            this.groupBox2.Controls.Add(this.lblAdvantage);
            this.groupBox2.Controls.Add(this.lblSuccess);
            this.groupBox2.Controls.Add(this.lblDespair);
            this.groupBox2.Controls.Add(this.lblThreat);
            this.groupBox2.Controls.Add(this.lblFailure);
            this.groupBox2.Location = new System.Drawing.Point(468, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(243, 162);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Results";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.nrudWager);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.chkAuto);
            this.groupBox3.Controls.Add(this.lblPot);
            this.groupBox3.Location = new System.Drawing.Point(333, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(213, 103);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pot";
            // 
            // chkDifficulty
            // 
            this.chkDifficulty.AutoSize = true;
            this.chkDifficulty.Checked = true;
            this.chkDifficulty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDifficulty.Location = new System.Drawing.Point(333, 33);
            this.chkDifficulty.Name = "chkDifficulty";
            this.chkDifficulty.Size = new System.Drawing.Size(122, 17);
            this.chkDifficulty.TabIndex = 16;
            this.chkDifficulty.Text = "Automatic Difficulty?";
            this.chkDifficulty.UseVisualStyleBackColor = true;
            this.chkDifficulty.CheckedChanged += new System.EventHandler(this.chkDifficulty_CheckedChanged);
            // 
            // grpDifficulty
            // 
            this.grpDifficulty.Controls.Add(this.nrudChallenge);
            this.grpDifficulty.Controls.Add(this.nrudDifficulty);
            this.grpDifficulty.Controls.Add(this.label10);
            this.grpDifficulty.Controls.Add(this.label4);
            this.grpDifficulty.Location = new System.Drawing.Point(567, 56);
            this.grpDifficulty.Name = "grpDifficulty";
            this.grpDifficulty.Size = new System.Drawing.Size(144, 103);
            this.grpDifficulty.TabIndex = 23;
            this.grpDifficulty.TabStop = false;
            this.grpDifficulty.Text = "Difficulty";
            // 
            // nrudChallenge
            // 
            this.nrudChallenge.Location = new System.Drawing.Point(69, 61);
            this.nrudChallenge.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nrudChallenge.Name = "nrudChallenge";
            this.nrudChallenge.Size = new System.Drawing.Size(46, 20);
            this.nrudChallenge.TabIndex = 28;
            // 
            // nrudDifficulty
            // 
            this.nrudDifficulty.Location = new System.Drawing.Point(69, 24);
            this.nrudDifficulty.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nrudDifficulty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nrudDifficulty.Name = "nrudDifficulty";
            this.nrudDifficulty.Size = new System.Drawing.Size(46, 20);
            this.nrudDifficulty.TabIndex = 26;
            this.nrudDifficulty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Challenge:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Difficulty:";
            // 
            // grpCheating
            // 
            this.grpCheating.Controls.Add(this.cmbMethod);
            this.grpCheating.Controls.Add(this.lblMethod);
            this.grpCheating.Location = new System.Drawing.Point(246, 199);
            this.grpCheating.Name = "grpCheating";
            this.grpCheating.Size = new System.Drawing.Size(200, 75);
            this.grpCheating.TabIndex = 24;
            this.grpCheating.TabStop = false;
            this.grpCheating.Text = "Cheating";
            // 
            // cmbMethod
            // 
            this.cmbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMethod.FormattingEnabled = true;
            this.cmbMethod.Items.AddRange(new object[] {
            "Computers",
            "Deception",
            "Skullduggery"});
            this.cmbMethod.Location = new System.Drawing.Point(60, 28);
            this.cmbMethod.Name = "cmbMethod";
            this.cmbMethod.Size = new System.Drawing.Size(121, 21);
            this.cmbMethod.TabIndex = 1;
            // 
            // lblMethod
            // 
            this.lblMethod.AutoSize = true;
            this.lblMethod.Location = new System.Drawing.Point(6, 32);
            this.lblMethod.Name = "lblMethod";
            this.lblMethod.Size = new System.Drawing.Size(46, 13);
            this.lblMethod.TabIndex = 0;
            this.lblMethod.Text = "Method:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.nrudSetback);
            this.groupBox6.Controls.Add(this.nrudBoost);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Location = new System.Drawing.Point(12, 176);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 100);
            this.groupBox6.TabIndex = 25;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Additional Modifiers";
            // 
            // nrudSetback
            // 
            this.nrudSetback.Location = new System.Drawing.Point(63, 59);
            this.nrudSetback.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nrudSetback.Name = "nrudSetback";
            this.nrudSetback.Size = new System.Drawing.Size(46, 20);
            this.nrudSetback.TabIndex = 28;
            // 
            // nrudBoost
            // 
            this.nrudBoost.Location = new System.Drawing.Point(63, 33);
            this.nrudBoost.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nrudBoost.Name = "nrudBoost";
            this.nrudBoost.Size = new System.Drawing.Size(46, 20);
            this.nrudBoost.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Setback:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Boost:";
            // 
            // lblDestiny
            // 
            this.lblDestiny.AutoSize = true;
            this.lblDestiny.Location = new System.Drawing.Point(17, 138);
            this.lblDestiny.Name = "lblDestiny";
            this.lblDestiny.Size = new System.Drawing.Size(48, 13);
            this.lblDestiny.TabIndex = 12;
            this.lblDestiny.Text = "Destiny: ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblWinnings);
            this.groupBox4.Controls.Add(this.lblUpgrade);
            this.groupBox4.Controls.Add(this.lblDowngrade);
            this.groupBox4.Controls.Add(this.lblSetback);
            this.groupBox4.Controls.Add(this.lblBoost);
            this.groupBox4.Controls.Add(this.lblStrain);
            this.groupBox4.Location = new System.Drawing.Point(12, 282);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 88);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Developments";
            // 
            // lblWinnings
            // 
            this.lblWinnings.AutoSize = true;
            this.lblWinnings.Location = new System.Drawing.Point(6, 22);
            this.lblWinnings.Name = "lblWinnings";
            this.lblWinnings.Size = new System.Drawing.Size(54, 13);
            this.lblWinnings.TabIndex = 5;
            this.lblWinnings.Text = "Winnings:";
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.AutoSize = true;
            this.lblUpgrade.Location = new System.Drawing.Point(122, 43);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(51, 13);
            this.lblUpgrade.TabIndex = 4;
            this.lblUpgrade.Text = "Upgrade:";
            // 
            // lblDowngrade
            // 
            this.lblDowngrade.AutoSize = true;
            this.lblDowngrade.Location = new System.Drawing.Point(108, 22);
            this.lblDowngrade.Name = "lblDowngrade";
            this.lblDowngrade.Size = new System.Drawing.Size(65, 13);
            this.lblDowngrade.TabIndex = 3;
            this.lblDowngrade.Text = "Downgrade:";
            // 
            // lblSetback
            // 
            this.lblSetback.AutoSize = true;
            this.lblSetback.Location = new System.Drawing.Point(15, 65);
            this.lblSetback.Name = "lblSetback";
            this.lblSetback.Size = new System.Drawing.Size(50, 13);
            this.lblSetback.TabIndex = 2;
            this.lblSetback.Text = "Setback:";
            // 
            // lblBoost
            // 
            this.lblBoost.AutoSize = true;
            this.lblBoost.Location = new System.Drawing.Point(23, 43);
            this.lblBoost.Name = "lblBoost";
            this.lblBoost.Size = new System.Drawing.Size(37, 13);
            this.lblBoost.TabIndex = 1;
            this.lblBoost.Text = "Boost:";
            // 
            // lblStrain
            // 
            this.lblStrain.AutoSize = true;
            this.lblStrain.Location = new System.Drawing.Point(136, 65);
            this.lblStrain.Name = "lblStrain";
            this.lblStrain.Size = new System.Drawing.Size(37, 13);
            this.lblStrain.TabIndex = 0;
            this.lblStrain.Text = "Strain:";
            // 
            // lblAdditional
            // 
            this.lblAdditional.AutoSize = true;
            this.lblAdditional.ForeColor = System.Drawing.Color.DarkRed;
            this.lblAdditional.Location = new System.Drawing.Point(266, 314);
            this.lblAdditional.Name = "lblAdditional";
            this.lblAdditional.Size = new System.Drawing.Size(0, 13);
            this.lblAdditional.TabIndex = 13;
            // 
            // Sabacc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 382);
            this.Controls.Add(this.lblAdditional);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.grpCheating);
            this.Controls.Add(this.grpDifficulty);
            this.Controls.Add(this.chkDifficulty);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkCheat);
            this.Controls.Add(this.btnGamble);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sabacc";
            this.Text = "Sabacc";
            this.Load += new System.EventHandler(this.Sabacc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nrudIntelligence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudComputers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudWager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudCunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudPresence)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrudSkullduggery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudDeception)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudCool)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpDifficulty.ResumeLayout(false);
            this.grpDifficulty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrudChallenge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudDifficulty)).EndInit();
            this.grpCheating.ResumeLayout(false);
            this.grpCheating.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrudSetback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrudBoost)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
