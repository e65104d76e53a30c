/*
 * Stores the game's options, high score and custom attribute-card deck as small XML files in an
 * ExtraterrestrialGrail subfolder of the user's local application data folder. Each instance is
 * bound to one file, chosen by the name given to its constructor. The constructor first makes sure
 * the folder exists and then builds the full path that every read and write uses. A file can be
 * created from a template by a SetupXmlFileStructure method, read into a HighScore, Options or
 * DeckOfAttributeCards by the matching ReadNodeValues overload, and updated in place by the Save
 * or Update methods, which load it, change element text by name and save it again. Errors are
 * caught and shown in a message box rather than thrown, and the static Clear methods delete the
 * three files by fixed name without needing an instance.
 */
namespace ExtraterrestrialGrail
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using System.Text;
    using System.IO;

    /// <summary>
    /// Holds only a file path per instance and keeps no XML in memory between calls, so each method
    /// reloads the file from disk and sees changes made by other instances.
    /// </summary>
    class EgXmlInterface
    {
        /// <summary>
        /// The full path LocalApplicationData\ExtraterrestrialGrail\&lt;name&gt;.xml, set once in
        /// the constructor and used by every instance method; for the name EGoptions it ends in
        /// \ExtraterrestrialGrail\EGoptions.xml.
        /// </summary>
        private string path_to_xml_file_name;
        private string file_name_without_extension;

        /// <summary>
        /// The folder is created before the path is built, so that the writers, which open the file
        /// directly, find its directory present. If creating the folder fails, the error is shown
        /// and construction still completes with the path set, so the failure shows up again as a
        /// message from the first read or write.
        /// </summary>
        public EgXmlInterface(string f_name_no_ext)
        {
            this.file_name_without_extension = f_name_no_ext;
            this.CreateExtraterrestrialGrailFolder();
            this.SetupPathToXmlFileName(f_name_no_ext);
        }

        private void CreateExtraterrestrialGrailFolder()
        {
            string path;

            //
            // Local Application Data/ExtraterrestrialGrail
            // For Windows 7
            // "C:/Users/User/AppData/Local/ExtraterrestrialGrail"
            //
            path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); // Get Local Application Data Folder
            path += "\\ExtraterrestrialGrail"; // Attach the folder name

            // CreateDirectory is only attempted when the folder is absent, so after the first run
            // constructing an instance costs only an existence check.
            if (!Directory.Exists(path))
            {
                //
                // Try to create the directory.
                //
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                    // A failure here is shown with the full exception text and swallowed; nothing
                    // is reported back to the constructor.
                    MessageBox.Show(ex.ToString(), "Error");
                }
            }
        }

        private void SetupPathToXmlFileName(string f_name_no_ext)
        {
            //
            // Local Application Data/ExtraterrestrialGrail/[filename].xml
            // For Windows 7
            // "C:/Users/User/AppData/Local/ExtraterrestrialGrail/[filename].xml"
            //
            this.path_to_xml_file_name = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); // Get Local Application Data Folder
            // The folder name is appended with explicit backslashes and must match the one created
            // above and the one returned by GetLocalApplicationDataFolder, or files would be
            // written where the static Clear methods do not look.
            this.path_to_xml_file_name += "\\ExtraterrestrialGrail\\";
            this.path_to_xml_file_name += f_name_no_ext; // Attach File name
            this.path_to_xml_file_name += ".xml"; // Attach extension
        }

        /// <summary>
        /// Reports whether the file loads as XML, not merely whether it is on disk: a missing file,
        /// an empty file or one that is not well-formed all give false, so an unreadable file is
        /// treated the same as an absent one.
        /// </summary>
        public bool DoesThisXmlFileExist()
        {
            //
            // If this file exists, then return true;
            // else, this file does not exist.
            //
            bool doesThisXmlFileExist = false;
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, a DOCTYPE or external reference in the file is not fetched while
            // loading.
            xmlDoc.XmlResolver = null;
            try
            {
                //
                // Load the XML file to see if exists
                //
                xmlDoc.Load(this.path_to_xml_file_name);

                // Reached only when Load returned without throwing; the parsed document itself is
                // discarded.
                doesThisXmlFileExist = true;
            }
            catch (Exception)
            {
                doesThisXmlFileExist = false;
            }

            return doesThisXmlFileExist;
        }

        /// <summary>
        /// Walks the file node by node and hands each element name with its text to
        /// StoreXMLValueIntoHighScore. The full load beforehand rejects a missing or malformed file
        /// before any value in h is changed. Values are applied as they are met, so if one fails to
        /// convert, the values earlier in the file stay set and the later ones are not read.
        /// </summary>
        public void ReadNodeValues(ref HighScore h)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlTextReader reader = null;
            try
            {
                // load the xml file
                xmlDoc.Load(this.path_to_xml_file_name);
                // A second, streaming reader is opened on the same path; the XmlDocument served
                // only as the well-formedness check.
                reader = new XmlTextReader(this.path_to_xml_file_name);
                reader.XmlResolver = null;

                // Each Element node is paired with the single node after it. In an indented file
                // the node after the root, or after an element without text, is whitespace rather
                // than Text, so nothing is stored; for <HighScore>5</HighScore> the node after the
                // element is the Text node with value 5.
                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    // if node type is an element
                    if (nType == XmlNodeType.Element)
                    {
                        String node;

                        node = reader.Name;      //Store element name to node

                        // This Read moves past the element, so the outer loop resumes after the
                        // text node instead of reading it again.
                        reader.Read();       //Read the next node (inner text)
                        nType = reader.NodeType;

                        // if node type is a text then store it to the high score
                        if (nType == XmlNodeType.Text)
                        {
                            this.StoreXMLValueIntoHighScore(ref h, node, reader.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors (file missing, not well-formed) and conversion errors
                // (FormatException or OverflowException from Convert.ToInt32) all end here.
                MessageBox.Show(ex.ToString(), "Error");
            }
            finally
            {
                // A value that does not convert throws inside the loop, so the file is closed
                // here on every path.
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same reading loop as the HighScore overload but feeds
        /// StoreXMLValueIntoGameOptions; an option that is absent from the file, or rejected by a
        /// range check, keeps whatever value o already had.
        /// </summary>
        public void ReadNodeValues(ref Options o)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlTextReader reader = null;
            try
            {
                // load the xml file
                xmlDoc.Load(this.path_to_xml_file_name);
                reader = new XmlTextReader(this.path_to_xml_file_name);
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    // if node type is an element
                    if (nType == XmlNodeType.Element)
                    {
                        String node;

                        node = reader.Name;      //Store element name to node

                        reader.Read();       //Read the next node (inner text)
                        nType = reader.NodeType;

                        // if node type is a text then store it to the options
                        if (nType == XmlNodeType.Text)
                        {
                            this.StoreXMLValueIntoGameOptions(ref o, node, reader.Value);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error");
            }
            finally
            {
                // A value that does not convert throws inside the loop, so the file is closed
                // here on every path.
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same reading loop, but the deck is emptied first and then refilled only from
        /// AttributeCard elements that carry a known card name, so the result holds the listed
        /// cards in file order.
        /// </summary>
        public void ReadNodeValues(ref DeckOfAttributeCards d)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.Load(this.path_to_xml_file_name);
                // Clearing happens only after Load succeeds, so a missing or malformed file leaves
                // the existing deck untouched instead of empty.
                d.ClearDeckOfAttributeCards();
                XmlTextReader reader = new XmlTextReader(this.path_to_xml_file_name);
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    // if node type is an element
                    if (nType == XmlNodeType.Element)
                    {
                        String node;

                        node = reader.Name;      //Store element name to node

                        reader.Read();       //Read the next node (inner text)
                        nType = reader.NodeType;

                        // if node type is a text then store it to the deck
                        if (nType == XmlNodeType.Text)
                        {
                            this.StoreXMLValueIntoDeckOfAttributeCards(ref d, node, reader.Value);
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                // Shows the full exception text; if Load failed, the deck is left as it was.
                MessageBox.Show(ex.ToString(), "Error");
            }
        }

        /// <summary>
        /// Maps two element names onto h and ignores every other name, including the root
        /// EGhighscore. Convert.ToInt32 throws on text that is not a whole number within Int32
        /// range, and that exception ends the caller's loop.
        /// </summary>
        private void StoreXMLValueIntoHighScore(ref HighScore h, String node, String node_value)
        {
            if (node.Equals("HighScore"))
            {
                // The best score is taken as it is, with no lower bound, unlike the streak below.
                h.SetBestGameHighScore(Convert.ToInt32(node_value));
            }
            else if (node.Equals("NumberOfGamesWonInARow"))
            {
                h.SetNumberOfGamesWonInARow(Convert.ToInt32(node_value));

                // A negative streak in the file is read as 0: for text -3 the value -3 is set and
                // then reset to 0. The check goes through the getter, so it sees whatever the
                // setter kept.
                if (h.GetNumberOfGamesWonInARow() < 0)
                {
                    h.SetNumberOfGamesWonInARow(0);
                }
            }

            return;
        }

        /// <summary>
        /// A number is accepted only when its text parses and falls inside its range, and a
        /// true/false flag only when its text is one of those two words. An out-of-range number or
        /// an unknown word leaves the option unchanged, except StartingAlien, which falls back to
        /// Alien.NULL. A hand-edited file therefore cannot push values past these limits, while
        /// non-numeric text makes Convert.ToInt32 throw and ends the caller's read.
        /// </summary>
        private void StoreXMLValueIntoGameOptions(ref Options o, String node, String node_value)
        {
            int temp;
            string temp_string;

            if (node.Equals("NumberOfPlayers"))
            {
                temp = Convert.ToInt32(node_value);
                // The bounds are inclusive: 2, 3 or 4 players are accepted, while 1 or 5 is
                // ignored.
                if (temp >= 2 && temp <= 4)
                {
                    o.SetNumberOfPlayers(temp);
                }
            }
            else if (node.Equals("TurnTimeSeconds"))
            {
                temp = Convert.ToInt32(node_value);
                // Turn time must be 10 to 300 seconds inclusive; for example 300 is kept and 301
                // is discarded.
                if (temp >= 10 && temp <= 300)
                {
                    o.SetTurnTime(temp);
                }
            }
            else if (node.Equals("GameTimeMinutes"))
            {
                temp = Convert.ToInt32(node_value);
                // Game time is in minutes, from 1 to 60 inclusive.
                if (temp >= 1 && temp <= 60)
                {
                    o.SetGameTime(temp);
                }
            }
            else if (node.Equals("BattleTimeSeconds"))
            {
                temp = Convert.ToInt32(node_value);
                // Battle turn time has the same 10-second floor as turn time but a lower ceiling
                // of 60.
                if (temp >= 10 && temp <= 60)
                {
                    o.SetBattleTurnTime(temp);
                }
            }
            else if (node.Equals("DisableSoundEffects"))
            {
                temp_string = node_value;
                // Lower-casing lets the check accept the True and False that bool.ToString writes,
                // as well as any other capitalisation. Convert.ToBoolean is then given the
                // original text, which it parses without regard to case, and it cannot throw
                // because the text has already been checked.
                temp_string = temp_string.ToLower();
                if (temp_string.Equals("true") || temp_string.Equals("false"))
                {
                    o.SetDisableSoundEffects(Convert.ToBoolean(node_value));
                }
            }
            else if (node.Equals("DisableGameMusic"))
            {
                temp_string = node_value;
                temp_string = temp_string.ToLower();
                if (temp_string.Equals("true") || temp_string.Equals("false"))
                {
                    o.SetDisableGameMusic(Convert.ToBoolean(node_value));
                }
            }
            else if (node.Equals("Difficulty"))
            {
                temp_string = node_value;
                // Matching in upper case accepts easy, Easy or EASY. These are separate ifs rather
                // than an else chain, but at most one of them can match, and any other word leaves
                // the difficulty unchanged.
                temp_string = temp_string.ToUpper();
                if (temp_string.Equals("EASY"))
                {
                    o.SetGameDifficulty(Difficulty.EASY);
                }
                if (temp_string.Equals("MEDIUM"))
                {
                    o.SetGameDifficulty(Difficulty.MEDIUM);
                }
                if (temp_string.Equals("HARD"))
                {
                    o.SetGameDifficulty(Difficulty.HARD);
                }
            }
            else if (node.Equals("SimpleMode"))
            {
                temp_string = node_value;
                temp_string = temp_string.ToLower();
                if (temp_string.Equals("true") || temp_string.Equals("false"))
                {
                    o.SetSimpleMode(Convert.ToBoolean(node_value));
                }
            }
            else if (node.Equals("StartingAlien"))
            {
                temp_string = node_value;
                // Names are compared in upper case. Any text other than the eight names below sets
                // Alien.NULL rather than leaving the option unchanged. SaveGameOptions writes
                // RANDOM for Alien.NULL, and that word reaches this point and maps back to
                // Alien.NULL.
                temp_string = temp_string.ToUpper();
                if (temp_string.Equals("YULMA"))
                {
                    o.SetStartingAlien(Alien.YULMA);
                }
                else if (temp_string.Equals("FUNGEN"))
                {
                    o.SetStartingAlien(Alien.FUNGEN);
                }
                else if (temp_string.Equals("ANDONT"))
                {
                    o.SetStartingAlien(Alien.ANDONT);
                }
                else if (temp_string.Equals("GAUP"))
                {
                    o.SetStartingAlien(Alien.GAUP);
                }
                else if (temp_string.Equals("LONYA"))
                {
                    o.SetStartingAlien(Alien.LONYA);
                }
                else if (temp_string.Equals("KRLB"))
                {
                    o.SetStartingAlien(Alien.KRLB);
                }
                else if (temp_string.Equals("CRATIC"))
                {
                    o.SetStartingAlien(Alien.CRATIC);
                }
                else if (temp_string.Equals("NEDUT"))
                {
                    o.SetStartingAlien(Alien.NEDUT);
                }
                else
                {
                    // This branch is taken for RANDOM, for NULL and for any misspelt alien name.
                    o.SetStartingAlien(Alien.NULL);
                }
            }
            else if (node.Equals("ShowOptionDialogForNewGame"))
            {
                temp_string = node_value;
                temp_string = temp_string.ToLower();
                // Uses the same true/false check as the sound and music options.
                if (temp_string.Equals("true") || temp_string.Equals("false"))
                {
                    o.SetShowOptionDialogForNewGame(Convert.ToBoolean(node_value));
                }
            }
            else if (node.Equals("UseCustomDeckOfAttributeCards"))
            {
                temp_string = node_value;
                temp_string = temp_string.ToLower();
                // Stored like the other flags; the cards themselves live in a separate file that
                // the DeckOfAttributeCards overload reads.
                if (temp_string.Equals("true") || temp_string.Equals("false"))
                {
                    o.SetUseCustomDeckOfAttributeCards(Convert.ToBoolean(node_value));
                }
            }

            return;
        }

        /// <summary>
        /// Adds one card for each AttributeCard element whose text exactly matches one of the names
        /// below, so a card saved by SaveDeckOfAttributeCards under one of these names reads back
        /// as the same card. Unrecognised text adds nothing, so the deck can end up smaller than
        /// the number of elements, and a name listed twice is added twice.
        /// </summary>
        private void StoreXMLValueIntoDeckOfAttributeCards(ref DeckOfAttributeCards d, String node, String node_value)
        {
            if (node.Equals("AttributeCard"))
            {
                // The comparison uses == and is case-sensitive, unlike the option parser, so
                // thermal_garment is not recognised.
                if (node_value == "THE_GRAIL")
                {
                    d.AddAttributeCard(AttributeCard.THE_GRAIL);
                }
                else if (node_value == "IMMUNITY_PILL")
                {
                    d.AddAttributeCard(AttributeCard.IMMUNITY_PILL);
                }
                else if (node_value == "HYPERSPACE_PORTAL_DEVICE")
                {
                    d.AddAttributeCard(AttributeCard.HYPERSPACE_PORTAL_DEVICE);
                }
                else if (node_value == "THERMAL_GARMENT")
                {
                    d.AddAttributeCard(AttributeCard.THERMAL_GARMENT);
                }
                else if (node_value == "MUG_GLOVES")
                {
                    d.AddAttributeCard(AttributeCard.MUG_GLOVES);
                }
                else if (node_value == "DECRYPTING_HEADSET")
                {
                    d.AddAttributeCard(AttributeCard.DECRYPTING_HEADSET);
                }
                else if (node_value == "EBOOLIAN_VIRUS")
                {
                    d.AddAttributeCard(AttributeCard.EBOOLIAN_VIRUS);
                }
                else if (node_value == "FIFTH_DIMENSIONAL_PORTAL_DEVICE")
                {
                    d.AddAttributeCard(AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE);
                }
                else if (node_value == "NITROUS_OXIDE_CANISTER")
                {
                    d.AddAttributeCard(AttributeCard.NITROUS_OXIDE_CANISTER);
                }
                else if (node_value == "HEAT_PUMP")
                {
                    d.AddAttributeCard(AttributeCard.HEAT_PUMP);
                }
                else if (node_value == "FREEZE_PUMP")
                {
                    d.AddAttributeCard(AttributeCard.FREEZE_PUMP);
                }
                else if (node_value == "BODY_SUIT")
                {
                    d.AddAttributeCard(AttributeCard.BODY_SUIT);
                }
                else if (node_value == "TIME_ALTERING_DEVICE")
                {
                    d.AddAttributeCard(AttributeCard.TIME_ALTERING_DEVICE);
                }
                else if (node_value == "INTELLIGENCE_BOOSTER")
                {
                    d.AddAttributeCard(AttributeCard.INTELLIGENCE_BOOSTER);
                }
                else if (node_value == "MISSILE")
                {
                    d.AddAttributeCard(AttributeCard.MISSILE);
                }
                else if (node_value == "MASK_SELECTOR")
                {
                    d.AddAttributeCard(AttributeCard.MASK_SELECTOR);
                }
                else if (node_value == "RAY_GUN")
                {
                    d.AddAttributeCard(AttributeCard.RAY_GUN);
                }
                else if (node_value == "BOMB")
                {
                    d.AddAttributeCard(AttributeCard.BOMB);
                }
                else if (node_value == "STUN_RAY_GUN")
                {
                    d.AddAttributeCard(AttributeCard.STUN_RAY_GUN);
                }
                else if (node_value == "GRENADE")
                {
                    d.AddAttributeCard(AttributeCard.GRENADE);
                }
                else if (node_value == "FOOD")
                {
                    d.AddAttributeCard(AttributeCard.FOOD);
                }
                else if (node_value == "FLASHLIGHT")
                {
                    d.AddAttributeCard(AttributeCard.FLASHLIGHT);
                }
                else if (node_value == "BOOBY_TRAP")
                {
                    d.AddAttributeCard(AttributeCard.BOOBY_TRAP);
                }
                else if (node_value == "RESPIRATION_HEADGEAR")
                {
                    d.AddAttributeCard(AttributeCard.RESPIRATION_HEADGEAR);
                }
                else if (node_value == "WHIP")
                {
                    d.AddAttributeCard(AttributeCard.WHIP);
                }
                else if (node_value == "SUPER_FOOD")
                {
                    d.AddAttributeCard(AttributeCard.SUPER_FOOD);
                }
                else if (node_value == "LASER_RIFLE")
                {
                    d.AddAttributeCard(AttributeCard.LASER_RIFLE);
                }
                else if (node_value == "ROPE")
                {
                    d.AddAttributeCard(AttributeCard.ROPE);
                }
                else if (node_value == "ROCKET_BOOTS")
                {
                    d.AddAttributeCard(AttributeCard.ROCKET_BOOTS);
                }
                else if (node_value == "GAS_MASK")
                {
                    d.AddAttributeCard(AttributeCard.GAS_MASK);
                }
            }
        }

        /// <summary>
        /// Creates or overwrites the options file with one element per option, filled from the
        /// current values in o and named as StoreXMLValueIntoGameOptions and SaveGameOptions
        /// expect. Later saves only change the text of elements that already exist, so this
        /// template decides which options the file can hold.
        /// </summary>
        public void SetupXmlFileStructureEGoptions(Options o)
        {
            // Create XmlTextWriter
            try
            {
                // Opening the writer truncates an existing file, so any earlier options in it are
                // lost.
                XmlTextWriter textWriter = new XmlTextWriter(this.path_to_xml_file_name, Encoding.UTF8);

                // Opens the document
                textWriter.Formatting = Formatting.Indented;
                // Writes the <?xml ...?> declaration, which becomes the first child of the
                // document on load; the Save methods rely on the root then being the second child.
                textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                textWriter.WriteStartElement("EGoptions");

                // Write first element
                textWriter.WriteStartElement("NumberOfPlayers");
                textWriter.WriteString(o.GetNumberOfPlayers().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("TurnTimeSeconds");
                textWriter.WriteString(o.GetTurnTime().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("GameTimeMinutes");
                textWriter.WriteString(o.GetGameTime().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("BattleTimeSeconds");
                textWriter.WriteString(o.GetBattleTurnTime().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("DisableSoundEffects");
                textWriter.WriteString(o.GetDisableSoundEffects().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("DisableGameMusic");
                textWriter.WriteString(o.GetDisableGameMusic().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("Difficulty");
                textWriter.WriteString(o.GetGameDifficulty().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("SimpleMode");
                textWriter.WriteString(o.GetSimpleMode().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("StartingAlien");
                // Alien.NULL is written here under its enum name rather than as RANDOM; both read
                // back as Alien.NULL.
                textWriter.WriteString(o.GetStartingAlien().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("ShowOptionDialogForNewGame");
                textWriter.WriteString(o.GetShowOptionDialogForNewGame().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("UseCustomDeckOfAttributeCards");
                textWriter.WriteString(o.GetUseCustomDeckOfAttributeCards().ToString());
                // Close below also ends the EGoptions root, which is still open, so no explicit
                // end call is needed for it.
                textWriter.WriteEndElement();

                // Close the Xml Document
                textWriter.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error");
            }
        }

        /// <summary>
        /// Follows the same pattern as the options template, writing the two high-score values
        /// under the root EGhighscore.
        /// </summary>
        public void SetupXmlFileStructureEGhighscore(HighScore h)
        {
            // Create XmlTextWriter
            try
            {
                XmlTextWriter textWriter = new XmlTextWriter(this.path_to_xml_file_name, Encoding.UTF8);

                // Opens the document
                textWriter.Formatting = Formatting.Indented;
                textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                textWriter.WriteStartElement("EGhighscore");

                // Write first element
                textWriter.WriteStartElement("HighScore");
                textWriter.WriteString(h.GetBestGameHighScore().ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("NumberOfGamesWonInARow");
                textWriter.WriteString(h.GetNumberOfGamesWonInARow().ToString());
                // The EGhighscore root is still open here and is closed by Close.
                textWriter.WriteEndElement();

                // Close the Xml Document
                textWriter.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error");
            }
        }

        /// <summary>
        /// Writes empty AttributeCard slots under EGdeck. Empty elements have no text node, so
        /// reading this template back gives an empty deck; SaveDeckOfAttributeCards fills the slots
        /// in order.
        /// </summary>
        public void SetupXmlFileStructureEGdeck()
        {
            // Create XmlTextWriter
            try
            {
                XmlTextWriter textWriter = new XmlTextWriter(this.path_to_xml_file_name, Encoding.UTF8);

                // Opens the document
                textWriter.Formatting = Formatting.Indented;
                textWriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                textWriter.WriteStartElement("EGdeck");

                // Write the empty card elements
                for (int i = 0; i < 47; i++)
                {
                    textWriter.WriteStartElement("AttributeCard");
                    textWriter.WriteEndElement();
                }

                // Close the Xml Document
                textWriter.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error");
            }
        }

        /// <summary>
        /// Loads the deck file, writes the card at each position into the matching AttributeCard
        /// element and saves the whole document back. Only existing elements are filled, so the
        /// file must first be created by SetupXmlFileStructureEGdeck; with its 47 slots, cards 0 to
        /// 46 are written.
        /// </summary>
        public void SaveDeckOfAttributeCards(DeckOfAttributeCards d)
        {
            try
            {
                // Create XmlDocument
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Load fails if the file is missing; that ends in the message box with nothing
                // saved.
                doc.Load(path_to_xml_file_name);

                // The root element (<EGdeck>) is the second child (index 1)
                XmlNodeList root_childNodes = doc.ChildNodes;
                // Item(0) is the XML declaration written by the Setup method, so the root is at
                // Item(1).
                XmlNode rootNode = root_childNodes.Item(1);
                XmlNodeList childNodes = rootNode.ChildNodes;

                //then you alter the content:
                int index = 0;
                foreach (XmlNode childNode in childNodes)
                {
                    if (childNode.Name == "AttributeCard")
                    {
                        // The card is stored as its enum name, the form that
                        // StoreXMLValueIntoDeckOfAttributeCards matches on.
                        childNode.InnerText = (d.GetAttributeCard(index)).ToString();
                    }
                    index++;
                }

                //Have to call save to commit the new element to disk
                doc.Save(path_to_xml_file_name);

            }
            catch (Exception ex)
            {
                // Only the exception message is shown here, whereas the readers show the full
                // exception.
                MessageBox.Show(ex.Message, "Error");
            }
        }

        //
        // Called at the start of a game (to save the zeroed streak) and when a game ends.
        public void UpdateBestGameHighScoreXmlFile(int best_game_high_score, int number_of_games_won_in_a_row)
        {
            // Replaces the text of the HighScore and NumberOfGamesWonInARow elements of the
            // existing file with the two given values and saves. The values are written as given,
            // without the clamp applied on reading, and an element missing from the file is not
            // added.
            try
            {
                // Create XmlDocument
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(this.path_to_xml_file_name);

                // The root element (<EGhighscore>) is the second child (index 1)
                XmlNodeList root_childNodes = doc.ChildNodes;
                // The declaration is Item(0), so the EGhighscore root is Item(1).
                XmlNode rootNode = root_childNodes.Item(1);
                XmlNodeList childNodes = rootNode.ChildNodes;

                //then you alter the content:
                foreach (XmlNode childNode in childNodes)
                {
                    if (childNode.Name == "HighScore")
                    {
                        childNode.InnerText = best_game_high_score.ToString();
                    }
                    else if (childNode.Name == "NumberOfGamesWonInARow")
                    {
                        childNode.InnerText = number_of_games_won_in_a_row.ToString();
                    }
                }

                //Have to call save to commit the new element to disk
                doc.Save(path_to_xml_file_name);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Updates each known option element in the existing file from o and saves, leaving other
        /// elements and their order as they are. Elements missing from the file are not recreated,
        /// so only a file built by SetupXmlFileStructureEGoptions stores every option.
        /// </summary>
        public void SaveGameOptions(Options o)
        {
            try
            {
                // Create XmlDocument
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path_to_xml_file_name);

                // The root element (<EGoptions>) is the second child (index 1)
                XmlNodeList root_childNodes = doc.ChildNodes;
                XmlNode rootNode = root_childNodes.Item(1);
                XmlNodeList childNodes = rootNode.ChildNodes;

                //then you alter the content:
                foreach (XmlNode childNode in childNodes)
                {
                    if (childNode.Name == "NumberOfPlayers")
                    {
                        childNode.InnerText = o.GetNumberOfPlayers().ToString();
                    }
                    else if (childNode.Name == "TurnTimeSeconds")
                    {
                        childNode.InnerText = o.GetTurnTime().ToString();
                    }
                    else if (childNode.Name == "GameTimeMinutes")
                    {
                        childNode.InnerText = o.GetGameTime().ToString();
                    }
                    else if (childNode.Name == "BattleTimeSeconds")
                    {
                        childNode.InnerText = o.GetBattleTurnTime().ToString();
                    }
                    else if (childNode.Name == "DisableSoundEffects")
                    {
                        childNode.InnerText = o.GetDisableSoundEffects().ToString();
                    }
                    else if (childNode.Name == "DisableGameMusic")
                    {
                        childNode.InnerText = o.GetDisableGameMusic().ToString();
                    }
                    else if (childNode.Name == "Difficulty")
                    {
                        childNode.InnerText = o.GetGameDifficulty().ToString();
                    }
                    else if (childNode.Name == "SimpleMode")
                    {
                        childNode.InnerText = o.GetSimpleMode().ToString();
                    }
                    else if (childNode.Name == "StartingAlien")
                    {
                        // A starting alien of Alien.NULL is stored as RANDOM; on reading, RANDOM,
                        // like any unrecognised name, maps back to Alien.NULL.
                        if ((o.GetStartingAlien().ToString()).Contains("NULL"))
                        {
                            childNode.InnerText = "RANDOM";
                        }
                        else
                        {
                            childNode.InnerText = o.GetStartingAlien().ToString();
                        }
                    }
                    else if (childNode.Name == "ShowOptionDialogForNewGame")
                    {
                        childNode.InnerText = o.GetShowOptionDialogForNewGame().ToString();
                    }
                    else if (childNode.Name == "UseCustomDeckOfAttributeCards")
                    {
                        childNode.InnerText = o.GetUseCustomDeckOfAttributeCards().ToString();
                    }
                }

                //Have to call save to commit the new element to disk
                doc.Save(path_to_xml_file_name);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Deletes the options file by fixed name without an instance, after which
        /// DoesThisXmlFileExist on an EGoptions instance returns false.
        /// </summary>
        public static void ClearOptionHistory()
        {
            String file = EgXmlInterface.GetLocalApplicationDataFolder();
            file += "\\EGoptions.xml";
            EgXmlInterface.DeleteEgXmlFile(file);
        }

        /// <summary>
        /// Deletes the high-score file; the best score and streak are gone until a template is
        /// written again.
        /// </summary>
        public static void ClearHighScore()
        {
            String file = EgXmlInterface.GetLocalApplicationDataFolder();
            file += "\\EGhighscore.xml";
            EgXmlInterface.DeleteEgXmlFile(file);
        }

        /// <summary>
        /// Deletes the custom deck file, so the deck reader finds no file and leaves the deck it is
        /// given unchanged.
        /// </summary>
        public static void ClearDeck()
        {
            String file = EgXmlInterface.GetLocalApplicationDataFolder();
            file += "\\EGdeck.xml";
            EgXmlInterface.DeleteEgXmlFile(file);
        }

        /// <summary>
        /// File.Delete does not fail when the file is already absent, so clearing twice shows no
        /// error; a locked file or a missing folder ends in the message box instead.
        /// </summary>
        private static void DeleteEgXmlFile(String file)
        {
            try
            {
                File.Delete(file);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Returns the same folder the constructor creates, without a trailing separator, so
        /// callers append a backslash and the file name; this method does not create the folder.
        /// </summary>
        public static String GetLocalApplicationDataFolder()
        {
            String path;

            //
            // Local Application Data/ExtraterrestrialGrail
            // For Windows 7
            // "C:\\Users\\User\\AppData\\Local\\ExtraterrestrialGrail"
            //
            path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); // Get Local Application Data Folder
            path += "\\ExtraterrestrialGrail"; // Attach the folder name

            return path;
        }
    }
}
