/*
 * Tests drive the Sabacc form as a user would, reaching its private controls by reflection. They
 * set numeric inputs and checkboxes, click the gamble button, and read counts back from label
 * text. Characteristics.txt in the working directory carries state from one form to the next, so
 * it is deleted before each test and parallel runs are turned off. Since rolls are random, most
 * checks either hold for every roll or compare means over many rolls.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SabaccV2.Tests
{
    /// <summary>
    /// Drives the form as a user does. Rolls are random, so each check holds on every roll or
    /// counts over enough rolls that a chance failure is out of reach.
    /// </summary>
    public class SabaccTests
    {
        // In the order that Characteristics.txt holds them.
        private static readonly string[] Saved = { "nrudIntelligence", "nrudPresence", "nrudCunning", "nrudComputers", "nrudCool", "nrudDeception", "nrudSkullduggery" };

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with no
        /// Characteristics.txt. File.Delete does nothing when the file is missing.
        /// </summary>
        public SabaccTests()
        {
            File.Delete("Characteristics.txt");
        }

        private static T Field<T>(Sabacc form, string name)
        {
            // Reads a private instance field of the form by name. A wrong name makes GetField
            // return null, so GetValue throws, and a wrong T throws on the cast.
            return (T)typeof(Sabacc).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Set(Sabacc form, string name, int value)
        {
            // NumericUpDown throws if the value lies outside its Minimum and Maximum, so a test
            // can only set values that the form's current ranges allow.
            Field<NumericUpDown>(form, name).Value = value;
        }

        private static int Count(Sabacc form, string name)
        {
            string text = Field<Label>(form, name).Text;
            // Parses the text after the first colon: "Winnings: -250" gives " -250" and then -250,
            // because Convert.ToInt32 accepts the leading space. A label with nothing after the
            // colon would throw.
            return Convert.ToInt32(text.Substring(text.IndexOf(':') + 1));
        }

        private static Sabacc Open()
        {
            Sabacc form = new Sabacc();
            // Showing the form makes its controls visible, which PerformClick needs before it
            // raises Click.
            form.Show();
            return form;
        }

        private static void Gamble(Sabacc form)
        {
            Field<Button>(form, "btnGamble").PerformClick();
        }

        private static double Average(Sabacc form, int rolls, Func<int> read)
        {
            double total = 0;
            for (int i = 0; i < rolls; i++)
            {
                Gamble(form);
                total += read();
            }
            // Returns the mean of read() taken after each click. A rolls value of 0 would give
            // NaN.
            return total / rolls;
        }

        [Fact]
        public void Start_RestoresSavedCharacteristicsAndIgnoresABadFile()
        {
            // Seven values, one per line, in the order of Saved.
            File.WriteAllLines("Characteristics.txt", new[] { "2", "3", "4", "5", "1", "2", "3" });
            using (Sabacc form = Open())
            {
                Assert.Equal(new[] { 2, 3, 4, 5, 1, 2, 3 }, Saved.Select(n => (int)Field<NumericUpDown>(form, n).Value));
            }
            // A value that is not a number leaves every input at its starting value, the
            // 1,1,1,0,0,0,0 checked below.
            File.WriteAllText("Characteristics.txt", "six\n");
            using (Sabacc form = Open())
            {
                Assert.Equal(new[] { 1, 1, 1, 0, 0, 0, 0 }, Saved.Select(n => (int)Field<NumericUpDown>(form, n).Value));
            }
        }

        [Fact]
        public void Gamble_SavesCharacteristicsInTheOrderLoadReadsThem()
        {
            int[] values = { 5, 4, 3, 2, 1, 5, 4 };
            using (Sabacc form = Open())
            {
                for (int i = 0; i < Saved.Length; i++)
                {
                    Set(form, Saved[i], values[i]);
                }
                // One click writes the file. Each value must sit on its own line in Saved order,
                // the same order the load test reads back.
                Gamble(form);
            }
            Assert.Equal(values.Select(v => $"{v}"), File.ReadAllLines("Characteristics.txt"));
        }

        [Fact]
        public void AutomaticDifficulty_SetsOneDiePer250AndManualRollsTheDifficultyGroup()
        {
            using (Sabacc form = Open())
            {
                NumericUpDown wager = Field<NumericUpDown>(form, "nrudWager");
                // The sum of failure and threat serves as the measure of how many difficulty dice
                // were rolled.
                Func<int> dark = () => Count(form, "lblFailure") + Count(form, "lblThreat");
                Assert.False(Field<GroupBox>(form, "grpDifficulty").Enabled);
                Assert.Equal(new[] { 250m, 1000m }, new[] { wager.Minimum, wager.Maximum });
                // At the 250 minimum one die is rolled and at 1000 four are, so over 150 rolls
                // each the mean must rise by more than 1.5.
                double one = Average(form, 150, dark);
                wager.Value = 1000;
                double four = Average(form, 150, dark);
                Assert.True(four > one + 1.5);

                // Turning automatic difficulty off enables the group and resets the wager to 1
                // within a 1 to 5000 range. Ten manual dice must then beat the four-die mean by
                // more than 3.
                Field<CheckBox>(form, "chkDifficulty").Checked = false;
                Assert.True(Field<GroupBox>(form, "grpDifficulty").Enabled);
                Assert.Equal(new[] { 1m, 1m, 5000m }, new[] { wager.Value, wager.Minimum, wager.Maximum });
                Set(form, "nrudDifficulty", 10);
                Assert.True(Average(form, 60, dark) > four + 3);
            }
        }

        [Theory]
        [InlineData(null, "nrudPresence", "nrudCool")]
        [InlineData("Computers", "nrudIntelligence", "nrudComputers")]
        [InlineData("Deception", "nrudCunning", "nrudDeception")]
        [InlineData("Skullduggery", "nrudCunning", "nrudSkullduggery")]
        public void Cheating_RollsTheChosenPairWithTheSmallerValueAsProficiency(string method, string characteristic, string skill)
        {
            using (Sabacc form = Open())
            {
                // 2 and 4 give 2 ability and 2 proficiency dice; only proficiency dice bring a
                // triumph, and Presence 1 and Cool 0 give none.
                Set(form, characteristic, 2);
                Set(form, skill, 4);
                // A null method leaves cheating off, so the roll uses Presence and Cool, as in the
                // first InlineData row.
                if (method != null)
                {
                    Field<CheckBox>(form, "chkCheat").Checked = true;
                    Assert.True(Field<GroupBox>(form, "grpCheating").Enabled);
                    Field<ComboBox>(form, "cmbMethod").SelectedItem = method;
                }
                // At least one triumph must appear in 150 rolls, and only the proficiency dice
                // from the chosen pair can bring one.
                Assert.True(Average(form, 150, () => Count(form, "lblTriumph")) > 0);
            }
        }

        [Fact]
        public void Cheating_AddsAChallengeDieToThoseSet()
        {
            using (Sabacc form = Open())
            {
                Field<CheckBox>(form, "chkDifficulty").Checked = false;
                Set(form, "nrudChallenge", 10);
                Field<CheckBox>(form, "chkCheat").Checked = true;
                // 11 challenge dice give 11/12 despair a roll; a single one gives 1/12.
                Assert.True(Average(form, 200, () => Count(form, "lblDespair")) > 0.5);
            }
        }

        [Fact]
        public void PotTracking_PaysWinningsOutOfThePot()
        {
            using (Sabacc form = Open())
            {
                // Automatic pot tracking enables the pot label. The wager stays at its 250
                // automatic minimum, which the formulas below rely on.
                Field<CheckBox>(form, "chkAuto").Checked = true;
                Assert.True(Field<Label>(form, "lblPot").Enabled);
                int pot = 0;
                for (int i = 0; i < 40; i++)
                {
                    Gamble(form);
                    int net = Count(form, "lblSuccess") - Count(form, "lblFailure");
                    // This models the payout. With pot 0 and net 2, left is 1000 - 500 = 500,
                    // winnings 250 and the pot becomes 500. With net 5, left is -250, winnings
                    // 1250 - 250 - 250 = 750 and the pot becomes 0. A loss shows -250 and adds 500
                    // to the pot.
                    int left = net > 0 ? pot + 250 * 4 - net * 250 : pot + 250 * 2;
                    Assert.Equal($"Winnings: {(net > 0 ? net * 250 - 250 + Math.Min(left, 0) : -250)}", Field<Label>(form, "lblWinnings").Text);
                    // A win that comes with a triumph also empties the pot, as the triumph test
                    // below expects.
                    pot = left < 0 || (net > 0 && Count(form, "lblTriumph") > 0) ? 0 : left;
                    Assert.Equal($"Current Pot: {pot}", Field<Label>(form, "lblPot").Text);
                }
            }
        }

        [Fact]
        public void Gamble_ShowsResultsAndRollsBoostAndSetbackDice()
        {
            using (Sabacc form = Open())
            {
                Gamble(form);
                foreach (string name in new[] { "Triumph", "Advantage", "Success", "Despair", "Threat", "Failure" })
                {
                    // Each result label must show its name followed by a bare count.
                    Assert.Matches($"^{name}: [0-9]+$", Field<Label>(form, "lbl" + name).Text);
                }
                Assert.Contains(Field<Label>(form, "lblDestiny").Text, new[] { "Destiny: One Black", "Destiny: Two Black", "Destiny: One White", "Destiny: Two White" });
            }
            // Five boost dice must give a mean net of success plus advantage more than 5 above the
            // mean with five setback dice.
            Assert.True(Net("nrudBoost") > Net("nrudSetback") + 5);
        }

        // The mean of net success and advantage with 5 dice set on the named input.
        private static double Net(string dice)
        {
            using (Sabacc form = Open())
            {
                Set(form, dice, 5);
                return Average(form, 100, () => Count(form, "lblSuccess") + Count(form, "lblAdvantage") - Count(form, "lblFailure") - Count(form, "lblThreat"));
            }
        }

        [Fact]
        public void Developments_FollowNetAdvantageAndThreat()
        {
            using (Sabacc form = Open())
            {
                string[] developments = { "lblStrain", "lblBoost", "lblSetback", "lblDowngrade", "lblUpgrade" };
                for (int i = 0; i < 60; i++)
                {
                    Gamble(form);
                    int net = Count(form, "lblAdvantage") - Count(form, "lblThreat");
                    // Advantage minus threat picks at most one development: 1 or -1 gives strain,
                    // 2 a boost, -2 a setback, 3 or more a downgrade, -3 or less an upgrade, and 0
                    // none.
                    string expected = net == 1 ? "Strain: -1" : net == -1 ? "Strain: 1" : net == 2 ? "Boost: 1" : net == -2 ? "Setback: 1" : net >= 3 ? "Downgrade: 1" : net <= -3 ? "Upgrade: 1" : null;
                    // A label ending in ": " counts as blank, so only the expected label may show
                    // text.
                    Assert.Equal(expected == null ? new string[0] : new[] { expected }, developments.Select(n => Field<Label>(form, n).Text).Where(t => !t.EndsWith(": ")));
                    // The boost or setback input holds 1 only after the roll that added it, so the
                    // added die lasts one roll and is then removed.
                    Assert.Equal(net == 2 ? 1 : 0, Field<NumericUpDown>(form, "nrudBoost").Value);
                    Assert.Equal(net == -2 ? 1 : 0, Field<NumericUpDown>(form, "nrudSetback").Value);
                }
            }
            using (Sabacc form = Open())
            {
                // At their limits the inputs take no die: 6 stays 6, and a die the user has
                // already taken off is not taken again.
                Set(form, "nrudBoost", 6);
                Set(form, "nrudSetback", 6);
                for (int i = 0; i < 60; i++)
                {
                    Gamble(form);
                    Assert.Equal(new[] { 6m, 6m }, new[] { Field<NumericUpDown>(form, "nrudBoost").Value, Field<NumericUpDown>(form, "nrudSetback").Value });
                }
                // This loop asserts nothing. It passes as long as no Gamble throws when it would
                // take a die off an input at 0.
                for (int i = 0; i < 60; i++)
                {
                    Set(form, "nrudBoost", 0);
                    Set(form, "nrudSetback", 0);
                    Gamble(form);
                }
            }
        }

        [Fact]
        public void Developments_TwoAdvantageAddsOneBoostDieToTheNextRoll()
        {
            using (Sabacc form = Open())
            {
                Field<CheckBox>(form, "chkDifficulty").Checked = false;
                // Success plus advantage, summed over rolls with no die added [0] and over rolls
                // after 2 advantage and no threat [1].
                double[] total = new double[2];
                int[] rolls = new int[2];
                for (int i = 0; i < 4000; i++)
                {
                    // The group comes from the previous roll's labels, read before this click.
                    // Group 1 needs exactly 2 advantage and no threat. Group 0 needs no boost or
                    // setback die set and neither 2 advantage nor 2 threat. All other rolls get -1
                    // and are left out.
                    bool two = Field<Label>(form, "lblAdvantage").Text == "Advantage: 2";
                    int group = two && Field<Label>(form, "lblThreat").Text == "Threat: 0" ? 1 : !two && Field<Label>(form, "lblThreat").Text != "Threat: 2" && Field<NumericUpDown>(form, "nrudBoost").Value + Field<NumericUpDown>(form, "nrudSetback").Value == 0 ? 0 : -1;
                    Gamble(form);
                    if (group >= 0)
                    {
                        total[group] += Count(form, "lblSuccess") + Count(form, "lblAdvantage");
                        rolls[group]++;
                    }
                }
                // One boost die raises the mean by about 0.75 here, after the destiny clamps; two
                // raise it by about 1.65.
                Assert.InRange(total[1] / rolls[1] - total[0] / rolls[0], 0.4, 1.2);
            }
        }

        [Fact]
        public void Developments_TriumphWinsThePotAndDespairIsCaughtCheating()
        {
            using (Sabacc form = Open())
            {
                Field<CheckBox>(form, "chkDifficulty").Checked = false;
                Field<CheckBox>(form, "chkAuto").Checked = true;
                // Presence and Cool at 5 give proficiency dice, the source of triumphs, and 3
                // challenge dice make despair likely within 100 rolls.
                Set(form, "nrudPresence", 5);
                Set(form, "nrudCool", 5);
                Set(form, "nrudChallenge", 3);
                bool caught = false;
                for (int i = 0; i < 100; i++)
                {
                    Gamble(form);
                    string text = Field<Label>(form, "lblAdditional").Text;
                    int triumph = Count(form, "lblTriumph");
                    int despair = Count(form, "lblDespair");
                    // A triumph wins the pot only when success beats failure, and the pot label
                    // then drops to 0.
                    if (triumph > 0 && Count(form, "lblSuccess") > Count(form, "lblFailure"))
                    {
                        Assert.StartsWith($"{triumph} Triumphs: You win the whole pot of ", text);
                        Assert.Equal("Current Pot: 0", Field<Label>(form, "lblPot").Text);
                    }
                    else
                    {
                        // Otherwise the message reports only despair, and it is empty when there
                        // is none.
                        Assert.Equal(despair > 0 ? $"{despair} Despair: You have been caught cheating!" : "", text);
                        caught |= despair > 0;
                    }
                }
                // At least one of the 100 rolls must have been caught cheating.
                Assert.True(caught);
            }
        }

        [Fact]
        public void Destiny_OneBlackTakesOneSuccessAndOneAdvantage()
        {
            // A new form rolls one ability die and one difficulty die, so before the draw it has
            // at most 2 successes and 2 advantages, each 2 on one face in 8.
            int drawn = 0;
            // Each draw uses a fresh form, so no boost or setback die carried from an earlier roll
            // can raise the counts. The loop runs until it has seen 60 One Black draws.
            while (drawn < 60)
            {
                using (Sabacc form = Open())
                {
                    Gamble(form);
                    if (Field<Label>(form, "lblDestiny").Text == "Destiny: One Black")
                    {
                        // With at most 2 of each before the draw, taking one away leaves 0 or 1.
                        Assert.InRange(Count(form, "lblSuccess"), 0, 1);
                        Assert.InRange(Count(form, "lblAdvantage"), 0, 1);
                        drawn++;
                    }
                }
            }
        }
    }
}
