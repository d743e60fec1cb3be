/*
 * Drives the Advanced screens of a logged-in wizard through the Wizard helper and checks two
 * things: what the screens show, and what Apply writes into the static SimulatedBox. Each test
 * builds a fresh Wizard, which resets SimulatedBox, and then logs in. OpenAdvanced then reaches
 * the information screen, and OpenNetworkSetup goes one step further to network setup, so the
 * order is log in, Advanced, Advanced Setup. Inputs are set directly on controls that are found by
 * field name through reflection. Apply clears and collects the texts of the message boxes that the
 * Wizard's timer answers. Because the box is static, the Program collection keeps these tests from
 * running side by side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HAVAStubs;
using Xunit;

namespace HAVAFullSetup.Tests
{
    /// <summary>The advanced screens a logged-in user opens: information, network setup and password.</summary>
    [Collection("Program")]
    public class AdvancedSetupTests
    {
        /// <summary>Logs in to the configured box through the wizard's pages and opens Advanced (the information screen).</summary>
        static Wizard OpenAdvanced(bool wireless = true)
        {
            // The Wizard constructor resets SimulatedBox, so every test starts from the same box
            // values and anything set on SimulatedBox before this line would be lost.
            Wizard wizard = new Wizard();
            wizard.LogIn();
            // Set after logging in but before Advanced is clicked, so the flag is already in place
            // when the Advanced screens are opened; the tests below with wireless off expect some
            // tabs to be missing.
            SimulatedBox.HasWireless = wireless;
            wizard.Click("buttonAdvanced");
            // Click only pumps for a fixed 200 ms, so WaitFor keeps pumping until the information
            // screen's title appears, for up to 20 seconds.
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_66"));
            return wizard;
        }

        static Wizard OpenNetworkSetup(bool wireless = true)
        {
            Wizard wizard = OpenAdvanced(wireless);
            wizard.Click("buttonAdvancedSetup");
            // Same wait as above, for the network setup title this time.
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_64"));
            return wizard;
        }

        /// <summary>The value a row of an information list shows.</summary>
        static string Row(Wizard wizard, string list, string label)
        {
            // Takes the first item whose text equals the label and returns its second column;
            // First throws when no row has that label, which fails the test.
            return wizard.Get<ListView>(list).Items.Cast<ListViewItem>().First(i => i.Text == label).SubItems[1].Text;
        }

        static void Check(Wizard wizard, string radio)
        {
            // Setting Checked runs the radio's change handlers as a click would, and radios
            // sharing a container uncheck each other.
            wizard.Get<RadioButton>(radio).Checked = true;
        }

        static void Type(Wizard wizard, string textBox, string text)
        {
            // Setting Text raises TextChanged, so handlers tied to typing run as well.
            wizard.Get<TextBox>(textBox).Text = text;
        }

        static void TypeAddress(Wizard wizard, string control, string address)
        {
            string[] parts = address.Split('.');
            Control fields = wizard.Get<Control>(control);
            for (int i = 0; i < 4; i++)
                fields.Controls[i].Text = address.Length == 0 ? "" : parts[i];
        }

        /// <summary>Picks a network from the list as a user does (its security radio follows).</summary>
        static void ChooseNetwork(Wizard wizard, string ssid)
        {
            ComboBox list = wizard.Get<ComboBox>("comboBoxAdvancedVideoSSIDList");
            // Clearing the selection first turns the next assignment into a real change, so the
            // selection handlers run again and set the security radio even when the same network
            // was already chosen.
            list.SelectedIndex = -1;
            list.SelectedItem = ssid;
        }

        /// <summary>Clicks Apply, answers its question with Yes and the other boxes with OK; returns their texts.</summary>
        static List<string> Apply(Wizard wizard)
        {
            // Emptying Messages makes the returned list hold only this Apply's boxes; with Yes as
            // the answer, the Wizard's timer closes each box with Yes, or with OK when the box has
            // no Yes button.
            wizard.Messages.Clear();
            wizard.Answer(DialogResult.Yes);
            wizard.Click("buttonApply");
            // Returned as a copy, because later Apply calls in the same test clear Messages.
            return new List<string>(wizard.Messages);
        }

        [Fact]
        public void InformationTabsShowTheBoxAndRefreshRereadsIt()
        {
            using (Wizard wizard = OpenAdvanced())
            {
                // The expected values are those SimulatedBox holds right after its reset.
                Assert.Equal(SimulatedBox.ID, Row(wizard, "listView1", "str_534"));
                Assert.Equal("HAVA-Living", Row(wizard, "listView1", "str_495"));
                Assert.Equal("1.015-32", Row(wizard, "listView1", "str_497"));
                Assert.Equal("2.1.15.0", Row(wizard, "listView1", "str_500"));
                Assert.Equal("00:0D:3F:00:12:34", Row(wizard, "listViewLan", "str_528"));
                Assert.Equal("127.0.0.1", Row(wizard, "listViewLan", "str_525"));
                Assert.Equal("str_612", Row(wizard, "listViewLan", "str_524"));
                Assert.Equal("str_611", Row(wizard, "listView2", "str_524"));
                Assert.Equal("127.0.0.100 - 127.0.0.120", Row(wizard, "listView2", "str_529"));
                Assert.Equal("6", Row(wizard, "listView2", "str_532"));
                Assert.Equal("str_615", Row(wizard, "listView3", "str_518"));
                Assert.Equal("NTSC_M", Row(wizard, "listView4", "str_510"));
                Assert.Equal("4", Row(wizard, "listView4", "str_517"));
                Assert.Equal("127.0.0.1 : 5080", Row(wizard, "listViewAdvancedRemote", "str_522"));

                // The session count is recorded so the end of the test can show that switching
                // screens reused the login instead of opening another session.
                int sessions = SimulatedBox.Sessions;
                // Both the name and the channel change on the box while the screen stays open;
                // with the Network tab shown, Refresh rereads only that tab, so the new channel 11
                // appears while the name still shows HAVA-Living.
                SimulatedBox.Name = "HAVA-Den";
                SimulatedBox.WifiChannel = 11;
                TabControl tabs = wizard.Get<TabControl>("tabControlInfo");
                tabs.SelectedTab = wizard.Get<TabPage>("tabPageNetwork");
                wizard.Click("buttonRefresh");
                Assert.Equal("11", Row(wizard, "listView2", "str_532"));
                Assert.Equal("HAVA-Living", Row(wizard, "listView1", "str_495"));

                // Going to the password screen and back through Info rereads every tab, so the new
                // name shows now, while the session count stays unchanged.
                wizard.Click("buttonAdvancedSettings");
                Assert.Equal("str_65", wizard.Title);
                wizard.Click("buttonInfo");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_66"));
                Assert.Equal("HAVA-Den", Row(wizard, "listView1", "str_495"));
                Assert.Equal(sessions, SimulatedBox.Sessions);
            }
        }

        [Fact]
        public void InformationRefreshOfABoxWithoutWirelessRereadsTheShownTab()
        {
            using (Wizard wizard = OpenAdvanced(false))
            {
                // Without wireless the Network tab is missing, so this checks that Refresh rereads
                // the tab that is shown, here the remote one, where port 6000 now appears.
                SimulatedBox.RemoteServerPort = 6000;
                wizard.Get<TabControl>("tabControlInfo").SelectedTab = wizard.Get<TabPage>("tabPageRemoteInfo");
                wizard.Click("buttonRefresh");
                Assert.Equal("127.0.0.1 : 6000", Row(wizard, "listViewAdvancedRemote", "str_522"));
            }
        }

        [Fact]
        public void NetworkSetupSendsClientModeWithStaticAddressesToTheBox()
        {
            using (Wizard wizard = OpenNetworkSetup())
            {
                // Choosing HomeNet sets the WPA radio by itself, which is checked before any key
                // is typed.
                ChooseNetwork(wizard, "HomeNet");
                Assert.True(wizard.Get<RadioButton>("radioButtonAdvancedWPA").Checked);
                Type(wizard, "textBoxAdvancedVideoKey", "homepass123");
                Type(wizard, "textBoxAdvancedVideoConfirmKey", "homepass123");
                Check(wizard, "radioButtonAdvancedVideoIPManual");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoIPAddress", "192.168.1.50");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoSubnetMask", "255.255.255.0");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoGateway", "192.168.1.1");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoDNSServer", "192.168.1.2");

                List<string> messages = Apply(wizard);

                // The PC's move onto the new network is checked through WMI, which fails here: str_483.
                Assert.Equal(new[] { "str_544", "str_483" }, messages);
                // These are the values the box holds after this Apply: mode 2, encryption 3 and
                // band 3, DHCP off, and the typed address, gateway and DNS server.
                Assert.Equal(2, SimulatedBox.WifiMode);
                Assert.Equal("HomeNet", SimulatedBox.WifiSSID);
                Assert.Equal(3, SimulatedBox.WifiEncMode);
                Assert.Equal("homepass123", SimulatedBox.WifiKey);
                Assert.Equal(3, SimulatedBox.WifiBand);
                Assert.False(SimulatedBox.WifiDhcp);
                Assert.Equal("192.168.1.50", SimulatedBox.WifiIP);
                Assert.Equal("192.168.1.1", SimulatedBox.WifiGateway);
                Assert.Equal("192.168.1.2", SimulatedBox.Dns1);
            }
        }

        [Fact]
        public void NetworkSetupAnsweredNoLeavesTheBox()
        {
            using (Wizard wizard = OpenNetworkSetup())
            {
                ChooseNetwork(wizard, "CoffeeShop");
                // Apply is not used here because it answers Yes; Messages is still empty from the
                // fresh Wizard, so only the confirmation's text appears, and the box keeps its
                // reset mode 3 and SSID.
                wizard.Answer(DialogResult.No);
                wizard.Click("buttonApply");
                Assert.Equal(new[] { "str_544" }, wizard.Messages);
                Assert.Equal(3, SimulatedBox.WifiMode);
                Assert.Equal("HAVA", SimulatedBox.WifiSSID);
            }
        }

        /// <summary>
        /// Runs once with the box up and once with it down; when down, the second message differs,
        /// the box keeps its reset SSID, channel 6, band 1 and empty key, and the wizard form is no
        /// longer visible.
        /// </summary>
        [Theory]
        [InlineData(true, "str_457")]
        [InlineData(false, "str_458")]
        public void NetworkSetupSendsAccessPointModeToTheBox(bool boxUp, string result)
        {
            using (Wizard wizard = OpenNetworkSetup())
            {
                Check(wizard, "radioButtonAdvancedHAVAAsAccesspoint");
                // Choosing access point mode adds the AP settings tab, which holds the channel and
                // DHCP server inputs set below.
                Assert.Contains(wizard.Get<TabPage>("tabPageAPSettings"), wizard.Get<TabControl>("tabControlAdvancedVideo").TabPages.Cast<TabPage>());
                Type(wizard, "textBoxHAVAAccessP", "HAVA-Own");
                Check(wizard, "radioButtonAdvancedVideoWEP");
                Type(wizard, "textBoxAdvancedVideoKey", "abcde");
                Type(wizard, "textBoxAdvancedVideoConfirmKey", "abcde");
                wizard.Get<ComboBox>("comboBoxAdvancedChannel").SelectedItem = "11";
                Check(wizard, "radioButtonAdvancedDHCPServerOn");
                TypeAddress(wizard, "ipAddressControlAPStartIp", "192.168.5.10");
                Type(wizard, "textBoxAPNoofports", "30");
                SimulatedBox.Up = boxUp;

                List<string> messages = Apply(wizard);

                Assert.Equal("str_544", messages[0]);
                Assert.Equal(result, messages[1]);
                Assert.Equal(boxUp ? "HAVA-Own" : "HAVA", SimulatedBox.WifiSSID);
                Assert.Equal(boxUp ? 11 : 6, SimulatedBox.WifiChannel);
                Assert.Equal(boxUp ? 3 : 1, SimulatedBox.WifiBand);
                Assert.Equal(boxUp ? "abcde" : "", SimulatedBox.WifiKey);
                Assert.Equal(boxUp, wizard.Form.Visible);
                if (boxUp)
                {
                    wizard.Click("buttonInfo");
                    Assert.True(wizard.WaitFor(() => wizard.Title == "str_66"));
                    Assert.Equal("192.168.5.10 - 192.168.5.40", Row(wizard, "listView2", "str_529"));
                }
            }
        }

        [Theory]
        [InlineData(true, "str_460")]
        [InlineData(false, "str_462")]
        public void NetworkSetupOfAWiredBoxSendsItsAddresses(bool boxUp, string result)
        {
            // Without wireless, both the Network information tab and the WiFi setup tab are
            // removed, leaving only the wired static address inputs.
            using (Wizard wizard = OpenNetworkSetup(false))
            {
                Assert.DoesNotContain(wizard.Get<TabPage>("tabPageNetwork"), wizard.Get<TabControl>("tabControlInfo").TabPages.Cast<TabPage>());
                Assert.DoesNotContain(wizard.Get<TabPage>("tabPageWiFi"), wizard.Get<TabControl>("tabControlAdvancedVideo").TabPages.Cast<TabPage>());
                Check(wizard, "radioButtonAdvancedVideoIPManual");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoIPAddress", "10.0.0.9");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoSubnetMask", "255.0.0.0");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoGateway", "10.0.0.1");
                TypeAddress(wizard, "ipAddressControlAdvancedVideoDNSServer", "10.0.0.2");
                SimulatedBox.Up = boxUp;

                List<string> messages = Apply(wizard);

                Assert.Equal("str_544", messages[0]);
                Assert.Equal(result, messages[1]);
                // When the box is down, its Ethernet settings stay on DHCP with no address.
                Assert.Equal(!boxUp, SimulatedBox.EthDhcp);
                Assert.Equal(boxUp ? "10.0.0.9" : "", SimulatedBox.EthIP);
            }
        }

        [Fact]
        public void NetworkSetupRefusesMissingOrBadWirelessInputs()
        {
            // Each Apply here must stop at one message and change nothing on the box; the inputs
            // are fixed one at a time in this order, so each step reaches the next check.
            using (Wizard wizard = OpenNetworkSetup())
            {
                Check(wizard, "radioButtonAdvancedHAVAAsAccesspoint");
                Type(wizard, "textBoxHAVAAccessP", "");
                Assert.Equal(new[] { "str_444" }, Apply(wizard));

                Check(wizard, "radioButtonAdvancedConnecttoexistingaccesspoint");
                // Choosing Not Listed without typing a name gives the same message as an empty
                // access point name.
                Check(wizard, "radioButtonAdvancedNotListed");
                Assert.Equal(new[] { "str_444" }, Apply(wizard));

                Check(wizard, "radiobtnAdvancedAvailableNetworks");
                wizard.Get<ComboBox>("comboBoxAdvancedVideoSSIDList").SelectedIndex = -1;
                // No network chosen in the list gives its own message.
                Assert.Equal(new[] { "str_478" }, Apply(wizard));

                ChooseNetwork(wizard, "HomeNet");
                // A missing key and a key without its confirmation give the same message; a
                // mismatched pair gives another, and a matching five-letter pair on the WPA
                // network gives yet another.
                Assert.Equal(new[] { "str_445" }, Apply(wizard));
                Type(wizard, "textBoxAdvancedVideoKey", "homepass123");
                Assert.Equal(new[] { "str_445" }, Apply(wizard));
                Type(wizard, "textBoxAdvancedVideoKey", "homepass123");
                Type(wizard, "textBoxAdvancedVideoConfirmKey", "homepass124");
                Assert.Equal(new[] { "str_446" }, Apply(wizard));
                Type(wizard, "textBoxAdvancedVideoKey", "short");
                Type(wizard, "textBoxAdvancedVideoConfirmKey", "short");
                Assert.Equal(new[] { "str_577" }, Apply(wizard));

                ChooseNetwork(wizard, "OldRouter");
                Type(wizard, "textBoxAdvancedVideoKey", "abcdef");
                Type(wizard, "textBoxAdvancedVideoConfirmKey", "abcdef");
                // OldRouter with a six-character key is refused with its own message.
                Assert.Equal(new[] { "str_490" }, Apply(wizard));

                ChooseNetwork(wizard, "CoffeeShop");
                wizard.Get<ComboBox>("comboBoxAdvancedBrand").SelectedIndex = -1;
                // CoffeeShop with no brand chosen stops at the brand check.
                Assert.Equal(new[] { "str_448" }, Apply(wizard));

                Check(wizard, "radioButtonAdvancedHAVAAsAccesspoint");
                Type(wizard, "textBoxHAVAAccessP", "HAVA-Own");
                wizard.Get<ComboBox>("comboBoxAdvancedChannel").SelectedIndex = -1;
                // Access point mode with no channel chosen stops at the channel check.
                Assert.Equal(new[] { "str_449" }, Apply(wizard));

                // None of the refused Applies reached the box, so it keeps its reset SSID and
                // channel.
                Assert.Equal("HAVA", SimulatedBox.WifiSSID);
                Assert.Equal(6, SimulatedBox.WifiChannel);
            }
        }

        [Fact]
        public void NetworkSetupRefusesMissingStaticAddresses()
        {
            using (Wizard wizard = OpenNetworkSetup())
            {
                ChooseNetwork(wizard, "CoffeeShop");
                Check(wizard, "radioButtonAdvancedVideoIPManual");
                // Each missing static field is reported in turn: address, then mask, then gateway,
                // each after the one before it is filled; with the DNS field still empty, the
                // fourth Apply is still refused and the box stays on DHCP.
                Assert.Equal(new[] { "str_450" }, Apply(wizard));
                TypeAddress(wizard, "ipAddressControlAdvancedVideoIPAddress", "192.168.1.50");
                Assert.Equal(new[] { "str_452" }, Apply(wizard));
                TypeAddress(wizard, "ipAddressControlAdvancedVideoSubnetMask", "255.255.255.0");
                Assert.Equal(new[] { "str_454" }, Apply(wizard));
                TypeAddress(wizard, "ipAddressControlAdvancedVideoGateway", "192.168.1.1");
                Assert.Equal(new[] { "str_456" }, Apply(wizard));
                Assert.True(SimulatedBox.WifiDhcp);
                Assert.Equal("HAVA", SimulatedBox.WifiSSID);
            }
        }

        [Fact]
        public void PasswordApplyChangesTheBoxPassword()
        {
            using (Wizard wizard = OpenAdvanced())
            {
                wizard.Click("buttonAdvancedSettings");
                Assert.Equal("str_65", wizard.Title);
                Type(wizard, "textBoxAdvAdminPassword", "secret9");
                Type(wizard, "textBoxAdvCnfrmAdminPassword", "secret9");
                // A valid change opens no message box; its result shows in the help label instead.
                Assert.Empty(Apply(wizard));
                Assert.Equal("secret9", SimulatedBox.Password);
                Assert.Equal("str_538", wizard.Get<Label>("labelHelpText").Text);
            }
        }

        /// <summary>
        /// A three-letter password, an empty confirmation and a mismatch are each refused with one
        /// message, and the box keeps its reset password admin.
        /// </summary>
        [Theory]
        [InlineData("abc", "abc", "str_197")]
        [InlineData("secret9", "", "str_198")]
        [InlineData("secret9", "secret8", "str_199")]
        public void PasswordApplyRefusesBadInput(string password, string confirmation, string message)
        {
            using (Wizard wizard = OpenAdvanced())
            {
                wizard.Click("buttonAdvancedSettings");
                Type(wizard, "textBoxAdvAdminPassword", password);
                Type(wizard, "textBoxAdvCnfrmAdminPassword", confirmation);
                Assert.Equal(new[] { message }, Apply(wizard));
                Assert.Equal("admin", SimulatedBox.Password);
            }
        }
    }
}
