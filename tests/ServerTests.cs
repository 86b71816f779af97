/*
 * Checks the feedback form and the Utils calls against a live database, reached through the
 * program's own connection string. Each query is keyed by a fresh GUID, so rows left by earlier
 * runs cannot match and nothing has to be deleted afterwards.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace VelsaLin.Tests
{
    /// <summary>
    /// Against the program's server, MariaDB on this machine loaded with src/schema.sql. Each test
    /// first connects itself, so a server that is down fails it instead of opening the program's
    /// error box.
    /// </summary>
    public class ServerTests
    {
        public static object Scalar(string sql, string value)
        {
            using (MySqlConnection connection = new MySqlConnection(Properties.Settings.Default.ServerConnectionString))
            {
                connection.Open();
                MySqlCommand cmd = new MySqlCommand(sql, connection);
                cmd.Parameters.AddWithValue("@value", value);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void EachFeedbackCategorySendsIntoItsTable()
        {
            // Pairs each radio button's field name with the table the form should choose for it.
            string[,] categories = {
                { "wireless_gamepad_radioButton", "wireless_gamepads" }, { "wired_gamepad_radioButton", "wired_gamepads" },
                { "flight_joystick_radioButton", "flight_joysticks" }, { "racing_wheel_radioButton", "racing_wheels" },
                { "smartphone_radioButton", "smartphones" }, { "tablet_radioButton", "tablets" },
                { "gamepad_with_holder_radioButton", "gamepads_with_holder" } };
            using (TestEnv env = new TestEnv())
            using (Feedback feedback = new Feedback())
            {
                feedback.Show();
                for (int i = 0; i < categories.GetLength(0); i++)
                {
                    string maker = "Maker " + Guid.NewGuid().ToString("N");
                    ((RadioButton)AppRun.Field(feedback, categories[i, 0])).PerformClick();
                    // Clicking a radio button sets the private table_name, which the test then
                    // reads and writes through.
                    string table = (string)AppRun.Field(feedback, "table_name");
                    Assert.Equal(categories[i, 1], table);
                    // COUNT(*) comes back as a long, hence 0L. A count of zero proves the maker is
                    // new before addDevice runs.
                    Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM " + table + " WHERE Manufacturer=@value", maker));
                    Assert.True(Utils.addDevice(table, maker, "Model X"));
                    Assert.Equal("Model X", Scalar("SELECT Model FROM " + table + " WHERE Manufacturer=@value", maker));
                }
            }
        }

        [Fact]
        public void UpdateIPStoresTheAddressUnderTheEmail()
        {
            string email = Guid.NewGuid().ToString("N") + "@example.com";
            // The user row must exist before updateIP can change it. The scalar result of the
            // insert is ignored.
            Scalar("INSERT INTO users (Email, IP) VALUES (@value, '10.0.0.1')", email);
            Assert.True(Utils.updateIP("127.0.0.1", email));
            Assert.Equal("127.0.0.1", Scalar("SELECT IP FROM users WHERE Email=@value", email));
        }
    }
}
