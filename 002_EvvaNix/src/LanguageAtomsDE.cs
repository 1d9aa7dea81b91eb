/*
 * Supplies German display texts by assigning string literals to members inherited from
 * LanguageAtoms inside one parameterless constructor, with no logic beyond those assignments. The
 * base constructor runs first, so each value set here replaces whatever the base may have put in
 * the same member, while any member this body skips keeps the base value. Entries ending in a
 * colon and a space read as prefixes for a runtime value, and entries with {0}-style placeholders
 * read correctly only once formatted with a matching number of arguments. Several texts appear
 * under more than one name, so changing the wording may mean editing more than one member.
 */
using System;

namespace EvvaNix {
  /// <summary>
  /// Derives from LanguageAtoms and declares no members of its own, so all of its values come from
  /// the constructor below. The literals contain umlauts and ß, so the source file's encoding must
  /// preserve them.
  /// </summary>
  public class LanguageAtomsDE : LanguageAtoms {

    /// <summary>
    /// Runs one straight-line series of assignments with no branches and no parameters, so the
    /// resulting values never depend on input or environment. No assignment reads another member,
    /// so reordering the statements does not change the result.
    /// </summary>
    public LanguageAtomsDE() {

      // Language code stored with the texts. String comparison in C# is case-sensitive by default,
      // so code that matches against this exact value would not treat "de" as equal to "DE".
      Language = "DE";

      MainCaption = "Protectorion Encryption Suite";

      // The whole message is a single line with no \r\n breaks, so any wrapping is left to
      // whatever displays it. The longer messages further down insert their breaks by hand
      // instead.
      ProtectorionIsRunning = "Protectorion wird entweder noch geladen oder es läuft bereits! Klicken sie auf das Protectorion Icon in der System Tray (in der Taskleiste), um Protectorion zu öffnen.";

      PasswordSafe = "Passwort Safe";

      SPNoImport = "Nicht kopieren";

      LACloseWindowMessage = "Schliessen Sie alle Protectorion Safes bevor Sie Windows beenden!";

      // DocumentMenu is a top-level caption and the DM entries that follow hold its item texts.
      // The trailing ellipsis on DMOpenWith marks an item that leads to a further choice, which is
      // the usual Windows menu convention.
      DocumentMenu = "Datei";

      DMOpen = "Öffnen";

      DMOpenWith = "Öffnen mit...";

      DMNewFolder = "Neuer Ordner";

      DMRename = "Umbenennen";

      DMEncrypt = "Verschlüsseln";

      DMDecrypt = "Entschlüsseln";

      DMQuit = "Safe schliessen";

      // EditMenu and the EM entries after it hold the edit menu texts. The EM prefix is used again
      // under ExtrasMenu for EMOptions through EMResetUserHintsMenuItem, so the prefix alone does
      // not tell which menu an entry belongs to.
      EditMenu = "Bearbeiten";

      EMCut = "Ausschneiden";

      EMCopy = "Kopieren";

      EMPaste = "Einfügen";

      EMDelete = "Löschen";

      EMSelectAll = "Alles auswählen";

      // Same text as CMSendByEMail in the context-menu group. The two members are independent, so
      // a rewording must be applied to both to keep menu and context menu consistent.
      EMSendByEMail = "Per E-Mail versenden";

      EMInvertSelection = "Auswahl umkehren";

      // The view entries come in opposite pairs: hide and show icon bar, short and full path, hide
      // and show grid. Each pair holds the two states of one setting, so both halves should be
      // reworded together.
      ViewMenu = "Ansicht";

      VMHideIconBar = "Weniger Schaltflächen";

      VMShowIconBar = "Mehr Schaltflächen";

      VMShortPath = "Protectorion Pfad";

      VMFullPath = "Windows Pfad";

      VMHideGrid = "Linien ausblenden";

      VMShowGrid = "Linien einblenden";

      VMUpdateViews = "Aktualisieren";

      // ExtrasMenu entries that end in an ellipsis lead to a further dialog. EMBuyNow and
      // EMRegister have counterparts in MWBuyNowButton, MWLicenseButton, CPBuyNowButton and
      // CPRegisterButton, whose wording differs slightly.
      ExtrasMenu = "Extras";

      EMOptions = "Optionen...";

      EMSafeManager = "Safe Manager...";

      EMBuyNow = "Jetzt kaufen...";

      EMRegister = "Lizensieren...";

      EMChangeMasterPassword = "Master Passwort ändern...";

      EMResetUserHintsMenuItem = "Benutzerhinweise anzeigen";

      // HelpMenu and the HM entries below hold the help menu texts. HMManualError is the message
      // that goes with HMManual, but this class does not check for any installed reader program.
      HelpMenu = "Hilfe";

      HMAbout = "Über...";

      HMWebsite = "encryption-suite.example";

      HMManual = "Handbuch";
      
      HMManualError = "Das Handbuch konnte nicht geöffnet werden! Installieren Sie bitte Acrobat Reader(TM), um das Protectorion Handbuch zu lesen!";

      CMEmptyWastebin = "Papierkorb entleeren";

      CMProperties = "Eigenschaften";

      CMSendByEMail = "Per E-Mail versenden";

      CMUnencryptedExport = "Unverschlüsselt exportieren";

      // Takes three placeholders, so formatting it with fewer than three arguments makes
      // string.Format throw a FormatException. For example, formatting it with "Docs", 3 and "1
      // MB" gives "Ordner: Docs", a blank line, "Dateianzahl: 3", then "Gesamtgrösse: 1 MB" on the
      // next line.
      CMPropertiesFormat = "Ordner: {0}\r\n\r\nDateianzahl: {1}\r\nGesamtgrösse: {2}";

      CMPropertiesCaption = "Ordnereigenschaften";

      GBFoldersViewBox = "Protectorion";

      GBFilesViewBox = "Dateien";

      // Column header texts for the encrypted file list. They are plain words with no
      // placeholders, so each can be reworded freely as long as the column still fits it.
      TLEncryptedFilesNameHeader = "Name";

      TLEncryptedFilesSizeHeader = "Größe";

      TLEncryptedFilesTypeHeader = "Typ";

      TLEncryptedFilesDateHeader = "Datum";

      TLDescriptionFilesHeader = "Beschreibung";

      TLEncryptedFilesOwnerHeader = "Benutzer";

      // The MW button captions repeat the wording of the matching DM and EM menu items, such as
      // Öffnen, Umbenennen, Kopieren and Löschen. They are separate members, so a change to a menu
      // item does not carry over to its button.
      MWOpenButton = "Öffnen";

      MWOpenWithButton = "Öffnen mit";

      MWNewFolderButton = "Neuer Ordner";

      MWRenameButton = "Umbenennen";

      MWEncryptButton = "Verschlüsseln";

      MWDecryptButton = "Entschlüsseln";

      MWCopyButton = "Kopieren";

      MWCutButton = "Ausschneiden";

      MWPasteButton = "Einfügen";

      MWDeleteButton = "Löschen";

      MWSafeManagerButton = "Safe Manager";

      MWPasswordSafeButton = "Password Safe";

      MWBuyNowButton = "Jetzt kaufen";

      MWLicenseButton = "Lizensieren";

      MWInviteToSafeButton = "Zum Safe einladen";

      // Each of these two tooltips names two actions separated by a slash: starting a search and
      // continuing it. The second one narrows the search to unencrypted files.
      MWSearchButtonToolTip = "Suche nach Dateien / Suche fortsetzen";

      MWSearchUnencryptedButtonToolTip = "Finde unverschlüsselte Dateien / Suche fortsetzen";

      // Starts with \r\n, so the label opens with an empty line. The remaining breaks are placed
      // by hand, so rewording may mean moving them to keep the line lengths even.
      AFUDExplanationLabel = "\r\n" +
        "Die Protectorion Free Edition ist für die private Verwendung kostenlos.\r\n\r\n" +
        "Sollten Sie Protectorion geschäftlich nutzen, erwerben Sie bitte eine passende\r\n" +
        "Lizenz in unserem Webshop.";

      // These two radio-button texts present the alternatives described in AFUDExplanationLabel
      // above. Nothing here links them except their names and shared prefix.
      AFUDCommercialUseRadioButton = "Ich verwende Protectorion geschäftlich und möchte eine Lizenz kaufen";

      AFUDFreeUseRadioButton = "Ich verwende Protectorion privat und möchte weiterhin die Free Edition nutzen";

      AFUDOKButton = "OK";

      // GACFalseCode and GACFalseAccessCode hold identical text, so both wrong-password cases show
      // the same message.
      GACFalseCode = "Falsches Passwort";

      GACFalseAccessCode = "Falsches Passwort";

      // Begins with a space and a dash, so it reads only as a suffix appended to another text.
      // GACPasswordsDoNotMatch below follows the same pattern with shorter wording.
      GACCodesDoNotMatch = " - Passwörter stimmen nicht überein";

      // GACSecurityRating1 to GACSecurityRating8 form an eight-step scale. Step 1 is not a
      // strength level but the case where the new password equals the original, and steps 2 to 8
      // run from too low up to excellent.
      GACSecurityRating1 = "Sicherheitsbewertung: Neues Passwort ist gleich dem ursprünglichen Passwort";

      GACSecurityRating2 = "Sicherheitsbewertung: Zu niedrig";

      GACSecurityRating3 = "Sicherheitsbewertung: Sehr niedrig";

      GACSecurityRating4 = "Sicherheitsbewertung: Niedrig";

      GACSecurityRating5 = "Sicherheitsbewertung: Durchschnitt";

      GACSecurityRating6 = "Sicherheitsbewertung: Hoch";

      GACSecurityRating7 = "Sicherheitsbewertung: Sehr hoch";

      GACSecurityRating8 = "Sicherheitsbewertung: Exzellent";

      // Same leading-separator form as GACCodesDoNotMatch, with a shorter wording, for places
      // where the longer suffix would not fit.
      GACPasswordsDoNotMatch = " - ungleich";

      // GACPWSecurityRating1 to GACPWSecurityRating9 form a nine-step scale, one step more than
      // the GACSecurityRating set. Steps 1 and 2 share the same text, so a caller choosing by
      // number shows identical wording for both.
      GACPWSecurityRating1 = "Sicherheit: Extrem niedrig";

      GACPWSecurityRating2 = "Sicherheit: Extrem niedrig";

      GACPWSecurityRating3 = "Sicherheit: Sehr niedrig";

      GACPWSecurityRating4 = "Sicherheit: Niedrig";

      GACPWSecurityRating5 = "Sicherheit: Durchschnitt";

      GACPWSecurityRating6 = "Sicherheit: Hoch";

      GACPWSecurityRating7 = "Sicherheit: Sehr hoch";

      GACPWSecurityRating8 = "Sicherheit: Extrem hoch";

      GACPWSecurityRating9 = "Sicherheit: Extrem";

      // The CAC entries hold the change-master-password dialog texts. CACOKButton repeats the
      // wording of CACCaption on the confirm button.
      CACCaption = "Master Passwort ändern";

      // Refers to the key by the same word in angle brackets that CACEnterCurrentAccessCodeButton
      // shows as its caption, so renaming one should keep the other matching.
      CACCurrentAccessCodeBox = "Geben Sie Ihr derzeitiges Master Passwort hier ein und drücken Sie <EINGABE>";

      CACEnterCurrentAccessCodeButton = "  <EINGABE>";

      CACInfoLabel = "Wählen Sie das neue Master Passwort!";

      CACAccessCode1Box = "Neues Master Passwort";

      CACAccessCode2Box = "Neues Master Passwort (Wiederholung)";

      CACAccessCodeSecurityBox = "Passwort-Sicherheitsindex";

      // Same sentences as WDPage1Label3 except that WDPage1Label3 breaks the line after
      // "Erinnerungshilfe," while this one has no break.
      CACDPasswordHintHelpLabel = "Bitte geben Sie unten einen Hinweis auf Ihr Passwort ein. Dieser Hinweis dient als Erinnerungshilfe, wenn Sie Ihr Passwort vergessen sollten.";

      CACDPasswordHintBox = "Passwort Hinweis";

      CACCancelDialogButton = "Abbrechen";

      CACOKButton = "Master Passwort ändern";

      // Two paragraphs separated by a blank line from the doubled \r\n. The two buttons that
      // follow give the install-now and install-later choices.
      CUDTextLabel = "Eine neuere Version von Protectorion ist verfügbar!\r\n\r\n" +
        "Es wird dringend empfohlen, die neueste Version von Protectorion zu installieren!";

      CUDOKButton = "Update jetzt installieren";

      CUDCancelDialogButton = "Update später installieren";

      // {0} stands for a user name. For example, formatting it with "Anna" gives "Diese Datei ist
      // am PC des Benutzers Anna lokal geöffnet. Möchten Sie:". The trailing colon leads into the
      // two radio-button options below.
      CWCDTextLabel = "Diese Datei ist am PC des Benutzers {0} lokal geöffnet. Möchten Sie:";

      CWCDOpenReadOnlyRadioButton = "Diese Datei nur zum Lesen öffnen?";

      CWCDCreateWorkingCopyRadioButton = "Eine persönliche Kopie dieser Datei erstellen?";

      CWCDFileNameBox = "Geben Sie einen Namen für Ihre Kopie an";

      // Variant of CWCDFileNameBox with an added note that the name is already taken, for the case
      // where the proposed copy name collides with an existing file.
      CWCDFileNameBox2 = "Geben Sie einen Namen für Ihre Kopie an (Eine Datei mit diesem Namen existiert bereits!)";

      CWCDCancelDialogButton = "Abbrechen";

      // CWCDOKButton1 and CWCDOKButton2 correspond, in order, to the read-only and personal-copy
      // radio buttons above, giving one confirm caption for each choice.
      CWCDOKButton1 = "Datei nur zum Lesen öffnen";

      CWCDOKButton2 = "Persönliche Kopie öffnen";

      EACDAccessCodeBox = "Geben Sie das Master Passwort ein";

      EACDMessagePC = "Protectorion: Master Passwort erforderlich!";

      EACDCancelDialogButton = "Abbrechen";

      EACDOKButton = "Safe öffnen";

      // Ends with a colon and a space so the stored password hint can be appended directly after
      // it.
      EACDPasswordHint = "Passworthinweis: ";

      ETCDCaption = "Passwort eingeben";

      ETCDAccessCodeBox = "Geben Sie das Passwort ein, mit dem diese Datei(en) verschlüsselt wurden";

      ETCDCancelDialogButton = "Abbrechen";

      ETCDOKButton = "OK";

      // Texts for the dialog shown when a target file already exists. FODFileToBeCopied and
      // FODFileInProtectorion label the two sides being compared, and FODDate and FODSize label
      // their details.
      FODCaption = "Protectorion Warnung - Datei existiert bereits";

      FODDate = "Datum";

      FODSize = "Grösse";

      FODFileToBeCopied = "Zu kopierende Datei";

      FODFileInProtectorion = "Datei im Zielverzeichnis";

      FODTargetBox = "Zieldatei";

      // The check box text applies the chosen replace or skip action to all remaining conflicting
      // files instead of asking again for each one.
      FODRepeatCheckBox = "Aktion für alle Dateien ausführen";

      FODReplaceButton = "Ersetzen";

      FODSkipButton = "Nicht ersetzen";

      FODCancelDialogButton = "Abbrechen";

      FSDHeadlineLabel = "Protectorion Erststart";

      FSDHelpTextLabel = "Willkommen bei der Protectorion Encryption Suite. Wählen Sie bittte unten eine Option.";

      // The three radio-button texts of the first-start dialog cover creating a safe, accepting an
      // invitation, and starting with neither.
      FSDCreateSafeRadioButton = "Einen neuen Safe auf der lokalen Festplatte, in der Cloud oder im Netzwerk erstellen";

      FSDConnectToSafeRadioButton = "Eine Safe Einladung zu einem Safe in der Cloud oder im Netzwerk annehmen";

      FSDStartEmptyRadioButton = "Starten, ohne einen Safe zu erstellen oder zu verbinden";

      FSDOKButton = "Weiter...";

      KSDHeadlineLabel = "Safe Konfiguration drucken oder speichern!";

      // Two paragraphs; the text states that the configuration includes the master password, which
      // is why it asks for it to be printed or stored away from the computer.
      KSDExplanationLabel = 
        "Die Safe Konfiguration enthält das Master Passwort sowie die Konfiguration Ihrer aktuellen Safes.\r\n\r\n" +
        "Drucken Sie die Safe Konfiguration aus oder speichern Sie sie in einer Datei getrennt von Ihrem Computer!";

      KSDPrintButton = "Safe Konfiguration drucken";

      KSDSafeButton = "Safe Konfiguration speichern (unverschlüsselt)";

      // KSDDismissButton1 and KSDDismissButton2 are two alternative captions for the same dismiss
      // button, one reading as finishing and one as closing.
      KSDDismissButton1 = "Beenden";

      KSDDismissButton2 = "Schliessen";

      MWDSelectFile = "Zieldatei auswählen";

      PMDDoNotShowAgainCheckBox = "Nicht mehr anzeigen";

      PMDOKButton = "OK";

      QPDCaption = "Protectorion beenden";

      // Ends in five spaces, which become part of the displayed question text.
      QPDQuestionLabel = "Sind Sie sicher, daß Sie Protectorion beenden möchten?     ";

      QPDEncryptOnExitButton = "Entschlüsselte Dateien verschlüsseln";

      QPDNoEncryptOnExitButton = "Dateien nicht verschlüsseln";

      QPDCancelDialogButton = "Abbrechen";

      QPDOKButton = "Safe schließen";

      SCDCaption = "Protectorion Encryption Suite";

      SCDHeadlineLabel = "Eine Protectorion Safeeinladung annehmen.";

      // Each numbered step is indented with five leading spaces and followed by a blank line, so
      // the list layout is fixed by the string itself.
      SCDFindSafeHelpLabel =
        "Bevor Sie fortfahren, stellen Sie bitte sicher, dass die folgenden Voraussetzungen erfüllt sind:\r\n\r\n" +
        "     1. Sie haben einen Verbindungscode erhalten.\r\n\r\n" +
        "     2. Der Safe, zu dem Sie eingeladen wurden, ist in Ihrem Dateisystem sichtbar (z.B. im Dropbox Ordner).\r\n\r\n" +
        "Um die Einladung anzunehmen, kopieren Sie bitte den Verbindungscode in das Textfeld unten und klicken\r\n" +
        "auf 'Safe suchen'. Die Safesuche erfolgt automatisch.\r\n\r\n" +
        "Die Safesuche kann einige Minuten dauern.";

      SCDSafeCodeBox1 = "Kopieren Sie den Verbindungscode, den Sie erhalten haben in das Textfeld unten";

      SCDSafeSearchBox1 = "";

      // Second state of the search box caption, used while the search runs. It warns that the
      // search can take several minutes, as SCDSearchTerminated does later.
      SCDSafeSearchBox2 = "Der Safe wird gesucht (Vorgang kann mehrere Minuten dauern)";

      SCDHeadline3Label = "Der Safe wurde gefunden!";

      // The 30-character name limit is stated in SCDSafeNamingHelpLabel, SCDSafeNameBox,
      // SRDSafeNameBox, WDSafeNameBox and CPRenameSafeCaption. These are texts only, so a
      // different limit means updating all five along with whatever code enforces it.
      SCDSafeNamingHelpLabel = "Geben Sie dem Safe einen Namen (30 Zeichen, frei wählbar).";

      SCDSafeNameBox = "Geben Sie hier einen Namen für den Safe an (max. 30 Zeichen)";

      SCDBackButton = "Zurück";

      // SCDNextButton1 to SCDNextButton3 are three captions for the forward button, in order:
      // continue, search for the safe, and add the found safe to the manager.
      SCDNextButton1 = "Weiter";

      SCDNextButton2 = "Safe suchen";

      SCDNextButton3 = "Safe zum Safe Manager hinzufügen";

      // Numbered list with three spaces after each number and one item per line, ending with a
      // pointer to the connection assistant.
      SCDSafeNotFound = "Der Safe wurde nicht gefunden. Das kann diese Ursachen haben:\r\n\r\n" +
        "1.   Der Verbindungscode ist nicht richtig.\r\n" +
        "2.   Sie habe keine Verbindung zum Netzwerk/zur Cloud das/die den Safe enthält.\r\n" +
        "3.   Die benötigte Cloud Software ist nicht installiert oder nicht gestartet.\r\n" +
        "4.   Sie sind nicht am benötigten Cloud Service angemeldet.\r\n\r\n" +
        "Bitte folgen Sie den Anweisungen im Verbindungsassistenten.";

      SCDSearchTerminated = "Die Safesuche wurde unterbrochen!\r\n\r\n" +
        "Bitte beachten Sie, dass die Suche einige Minuten dauern kann.\r\n" +
        "Wiederholen Sie die Suche, und warten Sie bis diese beendet wird!";

      SRDHeadlineLabel = "Einen Protectorion Safe wiederherstellen.";

      // Three hand-broken lines. The text asks the user to copy the safe folder from a backup
      // first, then enter the details below.
      SRDRecoverSafeHelpLabel =
        "Dieser Dialog hlft Ihnen, einen Protectorion Safe aus einer Datensicherung wiederherzustellen.\r\n" +
        "Kopieren Sie den Safeordner aus der Sicherung an einen geeigneten Ort auf Ihrer Festplatte\r\n" +
        "und geben Sie unten die benötigten Daten ein um den Safe wiederherzustellen.";

      SRDSafeLocationBox = "Speicherort des Safeordners";

      SRDChooseSafeLocationButton = "Speicherort wählen...";

      SRDSafeNameBox = "Name des Safes (max. 30 Zeichen, frei wählbar)";

      // Asks for the safe key that appears in the saved safe configuration. CPSafeKey further down
      // is the label under which that key is printed.
      SRDSafeCodeBox = "Geben Sie den Safe Key (siehe Sicherung der Safe Konfiguration) für diesen Safe ein.";

      SRDOKButton = "Safe wiederherstellen";

      SRDSafeNotAccessible = "Der Safe konnte nicht wiederhergestellt werden. Bitte prüfen Sie, ob sie ausreichende Zugriffsrechte zum Safeordner haben!";

      SDSearchingLabel = "Suche nach Dateien...";

      SDCancelDialogButton = "Suche abbrechen";

      // Three lines; the code mentioned in the text is shown by the dialog itself, not held in
      // this string.
      SICDHelpLabel = "Ihre Einladung wurde veröffentlicht.\r\n\r\n" +
        "Geben Sie bitte den Code unten an alle Personen weiter,\r\n" +
        "die Sie zu diesem Safe einladen möchten.";

      SICDCancelDialogButton = "Fenster schliessen";

      SACDCaption = "Protectorion Encryption Suite";

      // States a rule of at least 6 different characters with 2 digits or special characters. This
      // class only holds the wording and enforces nothing.
      SACDInfoLabelPC = 
        "Auswahl des Master Passworts für Protectorion Encryption Suite:\r\n\r\n" +
        "Wählen Sie Ihr persönliches Master Passwort für Protectorion. Dieses Passwort schützt Ihre Daten in Protectorion.\r\n\r\n" +
        "Das Master Passwort sollte aus mindestens 6 unterschiedlichen Zeichen mit 2 unterschiedlichen Ziffern ( z.B. 2 oder 7 ) oder Sonderzeichen ( z.B. # oder $ ) bestehen.\r\n\r\n" +
        "Wählen Sie ein Passwort, das Sie sich leicht merken, und das andere schwer erraten.";

      SACDAccessCode1Box = "Wählen Sie Ihr Master Passwort";

      SACDAccessCode2Box = "Wiederholen Sie Ihr Master Passwort";

      SACDAccessCodeSecurityBox = "Sicherheitsindex";

      SACDCancelDialogButton = "Abbrechen";

      SACDOKButton = "Safe öffnen";

      STCDHeadlineLabel = "Zu einem Protectorion Safe einladen";

      // States a minimum of 8 characters for the connection code. As with the master-password
      // rule, the number lives only in this text.
      STCDTextLabel = 
        "Laden Sie andere Personen zu Ihem Safe in der Cloud oder im Netzwerk ein.\r\n" +
        "Spezifizieren Sie einen Verbindungscode (mindestens 8 Zeichen) und übermitteln\r\n" +
        "Sie diesen Code an jene Personen, die Sie zu Ihrem Safe einladen möchten.";

      STCDAccessCode1Box = "Spezifizieren Sie den Verbindungscode";

      STCDAccessCodeSecurityBox = "Verbindungscode Sicherheitsindex";

      STCDCancelDialogButton = "Abbrechen";

      STCDOKButton = "Einladen";

      WDCaption = "Protectorion Safe erstellen";

      WDCancel = "Abbrechen";

      // The angle brackets act as arrows in the wizard's back and next captions. WDFinish and
      // WDFinish2 are two captions for the final button.
      WDPrevious = "< Zurück";

      WDNext = "Weiter >";

      WDFinish = "Safe erstellen";

      WDFinish2 = "Starte Protectorion";

      // WDPage1Label1 and WDPage1Label1ToGo are alternative headlines for the same page; the ToGo
      // variant drops the user-name part.
      WDPage1Label1 = "Wählen des Benutzernamens und des Master Passworts für Protectorion!";

      WDPage1Label1ToGo = "Wählen des Master Passworts für Protectorion ToGo!";

      WDPage1Label2 = "Wählen Sie unten Ihr persönliches und geheimes Passwort für Protectorion aus.";

      // Same sentences as CACDPasswordHintHelpLabel, but with a hand-placed break after
      // "Erinnerungshilfe,".
      WDPage1Label3 = "Bitte geben Sie unten einen Hinweis auf Ihr Passwort ein. Dieser Hinweis dient als Erinnerungshilfe,\r\n" +
            "wenn Sie Ihr Passwort vergessen sollten.";

      WDMasterPassword1 = "Master Passwort";

      WDMasterPassword2 = "Master Passwort (Wiederholung)";

      WDNameBox = "Benutzername - frei wählbar";

      WDPasswordHintBox = "Master Passwort Hinweis";

      WDPage2Label1 = "Einen neuen Protectorion safe erstellen";

      // Paragraphs separated by blank lines cover local, cloud and network placement of a new
      // safe.
      WDPage2Label2 =
            "Wählen Sie unten den Ordner, in dem Sie den neuen Protectorion Safe erstellen möchten.\r\n\r\n" +
            "Für den Betrieb des Safes in der Cloud wählen Sie Ihren Cloud Ordner oder\r\n" +
            "einen Unterordner dieses Cloud Ordners.\r\n\r\n" +
            "Für den Betrieb des Safes im Netzwerk wählen Sie einen geeigneten Ordner im Netzwerk.";

      // Holds five location choices: local computer, local network and three named cloud services.
      // These are display names only, and nothing here maps them to paths.
      WDSafeContextBox = "Safeort";

      WDSafeContextLocalComputer = "Lokaler Computer";

      WDSafeContextLocalNetwork = "Lokales Netzwerk";

      WDSafeContextDropbox = "Dropbox";

      WDSafeContextSkyDrive = "SkyDrive";

      WDSafeContextGoogleDrive = "Google drive";

      WDSafeNameBox = "Name des Safes [max. 30 Zeichen, frei wählbar]:";

      WDSafeLocationBox = "Speicherordner des Safes:";

      WDSafeLocationButton = " Ordner wählen...";

      WDShowSafeConfigurationCheckBox = "Safekonfiguration anzeigen, um eine Sicherung zu erstellen";

      // WDLocationControlled and WDLocationNotAccessible each put the reason on the first line and
      // the request to choose another folder on the second.
      WDLocationControlled = "Dieses Verzeichnis wird bereits von einem Protectorion Safe verwendet.\r\n" +
        "Wählen Sie bitte ein anderes Verzeichnis für Ihren Safe!";

      WDLocationNotAccessible = "Auf dieses Verzeichnis kann Protectorion nicht zugreifen.! Möglicherweise handelt es sich um einen Systemordner.\r\n" +
        "Wählen Sie bitte ein anderes Verzeichnis für Ihren Safe!";

      TRANDocumentExists = "Die Datei existiert bereits im Zielverzeichnis!";

      // {0} stands for the file name. The three numbered causes follow after a blank line, each
      // separated by another blank line.
      TRANFileNotAccessible = "Auf die Datei {0} kann nicht zugegriffen werden! Dies kann drei Ursachen haben:\r\n\r\n" +
        "1. Die Datei ist in einem Anwendungsprogramm geöffnet. Schließen Sie die Datei.\r\n\r\n" +
        "2. Die Datei ist schreibgeschützt. Klicken Sie mit der rechten Maustaste auf die Datei oder den übergeordneten Ordner und entfernen Sie den Schreibschutz unter Eigenschaften/Allgemein.\r\n\r\n" +
        "3. Die Datei ist eine Verknüpfung (shortcut). Verknüpfungen können nicht nach Protectorion kopiert werden.";

      // The escaped quotes put literal quotation marks around the formatted {0}, so a directory
      // name containing spaces stays visibly delimited.
      TRANDirectoryNotAccessible = "Auf das Verzeichnis \"{0}\" kann nicht zugegriffen werden! Prüfen Sie Ihre Zugriffsrechte für dieses Verzeichnis.";

      // TRANProcessingDocument and TRANProcessingFile hold identical text, and both end in ": " so
      // a file name can be appended.
      TRANProcessingDocument = "Verarbeite Datei: ";

      TRANProcessingFile = "Verarbeite Datei: ";

      // Breaks its two lines with a bare \n, as MWChangeAccessCodeWarning and ERRForbiddenChars
      // also do, while most other entries use \r\n.
      TRANRecodingError = "Während der Umcodierung ist ein Fehler aufgetreten\nBitte wählen Sie einen geeigneten Zielort!";

      // {0} is the file count and {1} the folder count. For example, formatting it with 3 and 2
      // gives "Verschiebe 3 Datei(en) und 2 Verzeichnis(se): ", and the trailing ": " leaves room
      // for a name after it.
      TRANMoveDescription = "Verschiebe {0} Datei(en) und {1} Verzeichnis(se): ";

      TRANMoveActivity = "Dateien werden verschoben";

      TRANMoveNotPossible = "Die Ordner enthalten entschlüsselte Dateien und können daher nicht verschoben werden. Bitte verschlüsseln Sie alle Dateien in den Ordnern, die Sie verschieben möchten. Verwenden Sie u.U. die Funktion zum Finden von entschlüsselten Dateien.";

      // Same placeholder layout as TRANMoveDescription: {0} files, {1} folders, and a trailing ":
      // ".
      TRANDeleteDescription = "Lösche {0} Datei(en) und {1} Verzeichnis(se): ";

      TRANDeleteActivity = "Dateien werden in den Papierkorb verschoben";

      // Each TRANInitializing text starts with \r\n, so it opens on an empty line.
      TRANInitializingChangeAccessCode = "\r\nInitialisiere Änderung des Master Passworts und scanne Daten...";

      TRANInitializingCopy = "\r\nInitialisiere Kopiervorgang und scanne Daten...";

      // Begins with the exact text of TRANInitializingCopy, then adds the executing line and a
      // "Verarbeite Datei: " prefix. The decryption, delete, encrypt, erase, export, import and
      // move pairs follow the same pattern, so editing an initializing text means editing its
      // executing counterpart too.
      TRANExecutingCopy = "\r\nInitialisiere Kopiervorgang und scanne Daten...\r\n" +
        "Kopiere Daten in den ausgewählten Ordner\r\n\r\n" +
        "Verarbeite Datei: ";

      TRANInitializingDecryption = "\r\nInitialisiere Entschlüsselungsvorgang und scanne Daten...";

      TRANExecutingDecryption = "\r\nInitialisiere Entschlüsselungsvorgang und scanne Daten...\r\n" +
        "Die ausgewälten Dateien werden entschlüsselt\r\n\r\n" +
        "Verarbeite Datei: ";

      TRANInitializingDelete = "\r\nInitialisiere Löschvorgang und scanne Daten...";

      TRANExecutingDelete1 = "\r\nInitialisiere Löschvorgang und scanne Daten...\r\n" +
        "Daten werden verschlüsselt\r\n\r\n" +
        "Verarbeite Datei: ";

      // Second delete stage with no file-name prefix, unlike TRANExecutingDelete1, since it
      // describes moving data to the wastebin as a whole.
      TRANExecutingDelete2 = "\r\nDaten werden in den Papierkorb verschoben\r\n" +
        "Dieser Vorgang kann einige Minuten dauern!";

      TRANDeleteNotPossible = "Sie versuchen eine entschlüsselte Datei oder einen Ordner zu löschen, der entschlüsselte Dateien enthält. Bitte verschlüsseln Sie sie die betreffenden Dateien vor dem Löschvorgang. Verwenden Sie u.U. die Funktion zum Finden von entschlüsselten Dateien, um diese Dateien zu finden.";

      TRANEraseWastebin = "\r\nLösche Daten aus dem Papierkorb...";

      TRANInitializingEncrypt = "\r\nInitialisiere Verschlüsselungsvorgang und scanne Daten...";

      TRANExecutingEncrypt = "\r\nInitialisiere Verschlüsselungsvorgang und scanne Daten...\r\n" +
        "Daten werden verschlüsselt\r\n\r\n" +
        "Verarbeite Datei: ";

      TRANInitializingErase = "\r\nInitialisiere Datenvernichtung und scanne Daten...";

      TRANExecutingErase = "\r\nInitialisiere Datenvernichtung und scanne Daten...\r\n\r\n" +
        "Daten werden vernichtet\r\nVerarbeite Datei: ";

      TRANInitializingExport = "\r\nInitialisiere Datenexport und scanne Daten...";

      TRANExecutingExport = "\r\nInitialisiere Datenexport und scanne Daten...\r\n\r\n" +
        "Exportiere Daten - Inhalte und Namen werden entschlüsselt\r\nVerarbeite Datei: ";

      // TRANExportComplete1 and TRANExportComplete2 are the incomplete and complete outcomes of an
      // export; the numbers do not denote steps.
      TRANExportComplete1 = "Datenexport unvollständig. Einige Dateien wurden nicht exportiert.";

      TRANExportComplete2 = "Datenexport abgeschlossen. Die Dateien und Ordner wurden unverschlüsselt nach Windows exportiert.";

      TRANInitializingImport = "\r\nInitialisiere Datenimport und scanne Daten...";

      TRANExecutingImport = "\r\nInitialisiere Datenimport und scanne Daten...\r\n\r\n" +
        "Importiere Daten - Inhalte und Namen werden verschlüsselt\r\nVerarbeite Datei: ";

      // A yes-or-no question asking whether the source data should be destroyed after import.
      // MWEraseOn and MWEraseOff further down describe the same setting in its two states.
      TRANEraseData = "Die ausgewählten Daten werden jetzt in den Safe kopiert und verschlüsselt.\r\n\r\nMöchten Sie die Quelldaten nach dem Import vernichten?";

      TRANImportIncomplete = "Während des imports ist ein Feher aufgetreten! Wahrscheinlich wurde der Protectorion Safeordner während des Imports verändert oder von der Synchronisation des Clouddienstes ausgenommen.\r\n\r\nPrüfen Sie bitte unbedingt die importierten Daten und aktivieren Sie die Synchronisation des Protectorion Ordners, falls diese deaktiviert ist.";

      TRANInitializingMove = "\r\nInitialisiere das Verschieben von Daten und scanne Daten...";

      TRANExecutingMove = "\r\nInitialisiere das Verschieben von Daten und scanne Daten...\r\n\r\n" +
        "Verschiebe Dateien und Ordner\r\nVerarbeite Datei: ";

      // Has spaces on both sides of the word and a trailing dash, so it can sit between other text
      // without extra spacing.
      TRANCopy = " Kopie - ";

      // {0} is the file name and {1} the user name. This order is the reverse of CWCDTextLabel,
      // where {0} is the user, so arguments must be passed in the order each string expects.
      TRANCreateWorkingCopy = "Die Datei {0} ist am PC des Benutzers {1} lokal geöffnet.\r\n" +
        "Möchten Sie eine Arbeitskopie der Datei erstellen?";

      // Three caption texts for message boxes, used for information, error and warning
      // respectively.
      ERRProtectorionInformation = "Protectorion Information";

      ERRProtectorionError = "Protectorion Fehler";

      ERRProtectorionAttention = "Achtung";

      ERRNotEnoughSpaceOnTargetDevice = "Der Speicherplatz auf dem Zieldatenträger ist unzureichend.";

      ERRCopyItemOntoItself = "Sie können einen Ordner nicht auf sich selbst oder in einen seiner eigenen Unterordner kopieren.";

      // The 248-character limit stated here is the Windows maximum directory path length, and the
      // text suggests creating the safe at a drive root to shorten paths.
      ERRPathTooLong = "Die Pfadlänge einer Datei oder eines Verzeichnisses überschreitet die vom Windows Dateisystem vorgegebene Maximallänge (248 Zeichen). Erzeugen Sie einen Safe direkt in einem Stammverzeichnis (z.B. auf C:).";

      // In the C# literal, "\\" yields one backslash and \" yields a quotation mark, so the
      // displayed list is \ / : * ? " < > |, the characters Windows forbids in file names. The
      // string starts with a space and uses a bare \n.
      ERRForbiddenChars = " Der Vereichnisname oder Dateiname enthält verbotene Zeichen - folgende Zeichen dürfen nicht verwendet werden:\n \\ / : * ? \" < > |";

      ERRFolderExists = "Ein Ordner mit dem angegebenen Namen existiert bereits in diesem Kontext.";

      ERRFileExists = "Eine Datei mit dem angegebenen Namen existiert bereits in diesem Kontext.";

      TMTransactionInProgress = "Transaktion läuft - bitte um etwas Geduld...";

      // Default names for a newly created folder and file. FNMNewFolder repeats the wording of
      // DMNewFolder and MWNewFolderButton.
      FNMNewFolder = "Neuer Ordner";

      FNMNewDocument = "Neue Datei";

      // The PSD entries hold the password safe window texts. Menu items, buttons and tooltips for
      // the same action are separate members, such as PSDNewPasswordMenuItem, PSDNewPasswordButton
      // and PSDNewPasswordButtonToolTip.
      PSDCaption = "Protectorion Password Safe";

      PSDPasswordMenuButton = "Passwort";

      PSDNewPasswordMenuItem = "Neues Passwort";

      PSDNewGroupMenuItem = "Neue Gruppe";

      PSDRenameGroupMenuItem = "Umbenennen";

      PSDDeleteMenuItem = "Löschen";

      PSDBackupMenuItem = "Sicherung erstellen (*.encpw)";

      PSDRestoreMenuItem = "Sicherung wiederherstellen";

      PSDExportMenuItem = "Unverschlüsselt exportieren";

      PSDExitMenuItem = "Safe schliessen";

      PSDNewPasswordButton = "Neues Passwort";

      PSDNewGroupButton = "Neue Gruppe";

      PSDRenameGroupButton = "Gruppe umbenennen";

      PSDDeleteButton = "Auswahl löschen";
      
      PSDNewPasswordButtonToolTip = "Erstellen Sie ein neues Passwort";

      PSDNewGroupButtonToolTip = "Erstellen Sie eine neue Passwortgruppe";

      PSDRenameGroupButtonToolTip = "Benennen Sie die ausgewählte Passwortgruppe um";

      PSDDeleteButtonToolTip = "Löschen Sie das ausgewählte Passwort oder die ausgewählte Gruppe";

      PSDEditPasswordButton = "Bearbeiten";

      PSDCopyUsernameButton = "Benutzernamen kopieren";

      PSDCopyPasswordButton = "Passwort kopieren";

      // PSDNewGoup and PSDNewPassword repeat the texts of PSDNewGroupMenuItem and
      // PSDNewPasswordMenuItem. PSDUnlock repeats PSDEditPasswordButton.
      PSDNewGoup = "Neue Gruppe";

      PSDNewPassword = "Neues Passwort";

      PSDUnlock = "Bearbeiten";

      PSDCopy = "Kopieren";

      PSDOpen = "Öffnen";

      PSDHelp = "Hilfe";

      PSDShowPW = "---/abc";

      PSDCreationTime = "Erzeugt am";

      PSDLastModified = "Geändert am";

      PSDPasswordTitleBox = "Passwort Titel";

      PSDInternetAddressBox = "Internet Adresse";

      PSDUserNameBox = "Benutzername";

      PSDPassword1Box = "Passwort";

      PSDPassword2Box = "Passwort (Wiederholung)";

      PSDAccessCodeSecurityBox = "Passwort - Sicherheitsindex";

      PSDEMailBox = "E-Mail Adresse";

      PSDPrintButton = "Drucken";

      PSDDontSafeButton = "Zurück";

      PSDSaveButton = "Speichern";

      PSDNotesTabButton = "Anmerkungen";

      PSDHistoryTabButton = "Vorgänger";


      // Group and whole-safe deletion both warn that everything contained is deleted as well,
      // while PSDDeletePasswordQuestion covers a single entry and carries no such warning.
      PSDDeleteGroupQuestion = "Sind Sie sicher, dass Sie diese Gruppe löschen wollen?\r\n\r\nAlle enthaltenen Passwörter werden ebenfalls gelöscht!";

      PSDDeleteSafeQuestion = "Sind Sie sicher, dass Sie Ihren gesamten Safe löschen wollen?\r\n\r\nAlle Passwörter und Gruppen werden ebenfalls gelöscht!";

      PSDDeletePasswordQuestion = "Sind Sie sicher, dass Sie dieses Passwort löschen wollen?";

      PSDBackupDialogCaption = "Passwortsicherung";

      PSDBackupFile = "Protectorion Passwörter";

      // Starts with \r\n and separates its sentences by blank lines, so the label shows one
      // sentence per paragraph.
      PSDBackupInfoLabel = "\r\nWillkommen bei der Sicherung Ihres Passwort Safes!\r\n\r\nWählen Sie unten einen Speicherort auf einem anderen Datenträger für die Sicherung aus.\r\n\r\nDie Sicherung des Safes wird mit Ihrem derzeitigen Passwort verschlüsselt.\r\n\r\nDie Sicherung kann nur mit diesem Passwort wiederhergestellt werden.";

      PSDBackupLocationBox = "Sicherungsdatei";

      // PSDExportUnencrypted and PSDExportEncrypted label the two export choices.
      // PSDUnencryptedBackupMessage states that only the encrypted kind can be restored.
      PSDExportUnencrypted = "Unverschlüsselt";

      PSDExportEncrypted = "Verschlüsselt";

      PSDBackupOKButton = "Passwörter sichern";

      PSDBackupCancelDialogButton = "Abbrechen";

      PSDBackupCaption = "Protectorion Passwortsicherung";

      PSDBackupSuccessfulMessage = "Sicherung abgeschlossen. Die Sicherungsdatei wurde mit Ihrem Master Passwort verschlüsselt.";

      PSDBackupFailedMessage = "Sicherung fehlgeschlagen";

      PSDExportSuccessfulMessage = "Export abgeschlossen. Die Passwörter wurden in einer unverschlüsselten (.txt) Datei gespeichert.";

      PSDExportFailedMessage = "Export fehlgeschlagen";

      PSDUnencryptedBackupMessage = "Achtung - Die Wiederherstellung der Passwörter aus einem unverschüsselten Export ist nicht möglich.";

      // Starts with a capitalised warning word on its own line before the explanation.
      PSDRestoreWarningMessage = "ACHTUNG!\r\nAlle derzeit gespeicherten Passwörter werden gelöscht.\r\n\r\nMachen Sie ggf. ein Backup, bevor Sie einen anderen Stand wiederherstellen!";

      PSDTransferCodeLabel = "Geben Sie das Passwort für dieses Passwort Backup ein";

      // Tooltips for the copy, open, show and print controls next to a password entry.
      // PSDPrintTooltip repeats PSDPrintButton.
      PSDCopyUsernameTooltip = "Benutzernamen in die Zwischenablage kopieren";

      PSDCopyPasswordTooltip = "Passwort in die Zwischenablage kopieren";

      PSDOpenBrowserTooltip = "Web Browser mit dieser Internetadresse öffnen";

      PSDOpenEMailTooltip = "E-Mail Programm mit dieser E-Mail Adresse öffnen";

      PSDShowPasswordPlaintext = "Passwort im Klartext anzeigen";

      PSDPrintTooltip = "Drucken";

      PSDNoInternetAddress = "Für dieses Passwort wurde keine Internetadresse angegeben!";

      // PSDDockLeft, PSDDockRight and PSDMaximizeRegular repeat, for the password window, the
      // MWDockLeft and MWDockRight wording used later for the main window.
      PSDDockLeft = "In der oberen linken Ecke andocken";

      PSDDockRight = "In der oberen rechten Ecke andocken";

      PSDMaximizeRegular = "Zwischen Maximalansicht und normaler Ansicht umschalten";

      PSDNumberOfGroups = "Anzahl der Passwortgruppen";

      PSDNumberOfPasswords = "Anzahl der Passwörter";

      // Ends with a colon and a space so a web address can follow directly.
      PSDOpenLabel = "Webseite öffnen: ";

      // Suffix with a leading space for marking a conflicting password entry. MWConflict is the
      // file-list counterpart.
      PSDConflict = " (Konflikt)";

      STShowProtectorionContextMenuItem = "File Safe öffnen";

      STShowPasswordSafeContextMenuItem = "Password Safe öffnen";

      // STEnableDesktopSecurityContextMenuItem1 and STEnableDesktopSecurityContextMenuItem2 are
      // the inactive and active states of one context-menu toggle.
      STEnableDesktopSecurityContextMenuItem1 = "Passwortabfrage am PC aktivieren";

      STEnableDesktopSecurityContextMenuItem2 = "Passwortabfrage am PC ist aktiviert";

      STShowSafeManagerContextMenuItem = "Safe Manager anzeigen";

      STQuitProtectorionContextMenuItem = "Beenden";

      // MWDeleteFilesAndFolders moves data to the wastebin, while
      // MWDeleteFilesAndFoldersPermanently and MWDeleteWastebin warn that the data cannot be
      // recovered afterwards.
      MWDeleteFilesAndFolders = "Sind Sie sicher, daß Sie die ausgewählten Daten in den Protectorion Papierkorb verschieben möchten?";

      MWDeleteFilesAndFoldersPermanently = "Sind Sie sicher, daß Sie die ausgewählten Daten unwiderruflich vernichten möchten? Eine Wiederherstellung dieser Daten ist auch mit Software zur Datenwiederherstellung nicht möglich!";

      // Uses bare \n breaks to put each sentence on its own line.
      MWChangeAccessCodeWarning = "Achtung!\nDas Ändern des Passworts kann nicht abgebrochen werden!\nJe nach Datenmenge kann dieser Vorgang länger dauern.\nMöchten Sie fortfahren?";

      MWProtectorionWarning = "Protectorion Warnung!";

      MWAccessCodeChanged = "Ihr Protectorion Passwort wurde geändert.";

      MWAccessCodeCompleted = "Beendet";

      MWDeleteWastebin = "Möchten Sie den Inhalt des Papierkorbs unwiderruflich vernichten? Eine Wiederherstellung dieser Daten ist auch mit Software zur Datenwiederherstellung nicht möglich!";

      MWDocuments = "Dateien";

      MWFolder = "Ordner";

      // MWWastebin, MWWastebinEmpty and MWWastebinItems are three labels for the wastebin node.
      // MWWastebinItems takes a count in {0}; for example, formatting it with 4 gives "Papierkorb
      // (4)".
      MWWastebin = "Papierkorb";

      MWWastebinEmpty = "Papierkorb (leer)";

      MWWastebinItems = "Papierkorb ({0})";

      MWDuplicateName = "Eine Datei oder ein Ordner mit diesem Namen existiert bereits - wählen Sie einen anderen Namen.";

      // MWEraseOn and MWEraseOff state the two values of the import setting whose button caption
      // is MWEraseButton.
      MWEraseOn = "Daten in Windows nach dem Import vernichten";

      MWEraseOff = "Daten in Windows nach dem Import nicht vernichten";

      MWEncryptAllButton = "Alles verschlüsseln";

      MWEraseButton = "Importeinstellung";

      MWEncryptAll = "Alle unverschlüsselten Dateien verschlüsseln";

      MWMinimize = "Minimieren";

      MWCancel = "Abbrechen";

      MWDockLeft = "In der oberen linken Ecke andocken";

      MWCenter = "Fenster zentrieren";

      MWDockRight = "In der oberen rechten Ecke andocken";

      // Suffix with a leading space and parentheses, for appending to a name while synchronisation
      // runs.
      MWSyncing = " (Wird synchronisiert)";

      MWSearchFinished = "Der Safe wurde vollständig durchsucht.";

      MWInviteToSafeSubject = "Protectorion Safe Einladung";

      MWSearch = "Suche...";

      MWSendByEMailCaption = "Mit E-Mail versenden Hinweis";

      // The second and third lines are indented only in the source; the concatenated literal
      // itself contains no leading spaces.
      MWSendByEMailText = "Ihr E-Mail Versand ist vorbereitet. Öffnen Sie Ihr E-Mail Programm\r\n" +
                          "und verwenden Sie die Funktion 'einfügen' um die ausgewähleten\r\n" +
                          "Dateien als Anhang einzufügen.";

      MWCannotCleanupROTempDir = "Einige der Dateien, welche nur zum Lesen geöffnet wurden, sind noch geöffnet. Schliessen Sie diese Dateien, bevor Sie den Safe schliessen.";

      // Suffix marking a name conflict; MWCannotOpenConflict gives the follow-up message when such
      // a file is opened.
      MWConflict = " [Namenskonflikt - bitte umbenennen]";

      MWCannotOpenConflict = "Die Datei kann nicht geöffnet werden, bis der Namenskonflikt gelöst ist.\r\n" +
                            "Geben Sie der Datei einen eindeutigen Namen.";

      MWSafeIsEmpty = "Ihr Protectorion Safe enthält derzeit keine Daten.\r\n\r\n" +
                    "Ziehen Sie Daten, die Sie schützen möchten, mit der Maus direkt in den Safe oder verwenden Sie Kopieren und Einfügen.";

      // CPKeyRingStatus, CPSafeName, CPSafeLocation, CPSafeKey and CPMasterPassword all end with
      // ": ", so each reads as the label of a value written after it in the configuration
      // printout.
      CPKeyRingStatus = "Protectorion Safe Konfiguration - Datum: ";

      CPSafeName = "Safename: ";

      CPSafeLocation = "Safeverzeichnis: ";

      CPSafeKey = "Safeschlüssel: ";

      CPMasterPassword = "Master Passwort: ";

      // {0} is the safe name. The escaped quotes put it in quotation marks, as
      // CPRemoveSafeWarning, CPEraseSafeWarning and CPSafeDeleted also do.
      CPSafeOpen = "Der Safe \"{0}\" ist derzeit in Verwendung. Schliessen Sie diesen Safe bevor Sie ihn ausblenden oder löschen.";

      // Says that hidden safes keep their data and can be shown again, while CPEraseSafeWarning
      // describes permanent removal from the list. Both take the safe name in {0}.
      CPRemoveSafeWarning = "Achtung! Sie blenden den Safe: \"{0}\" aus der Safeliste im Safemanager aus!\r\n\r\n" +
                          "Der Safe wird aus der Safeliste im Safemanager ausgeblendet. Alle Daten im Safe bleiben erhalten.\r\n" +
                          "Um auf diesen Safe wieder zuzugreifen, verwenden Sie 'Ausgeblendete Safes anzeigen'.\r\n\r\n" +
                          "Möchten Sie den Safe ausblenden?";

      CPEraseSafeWarning = "Achtung! Sie löschen den Safe \"{0}\" endgültig aus der Safeliste im Safemanager!\r\n\r\n" +
                          "Eine Wiederherstellung des Safes ist danach nicht mehr möglich!\r\n" +
                          "Die Daten im Safe werden nicht gelöscht. Löschen Sie diese vorher direkt im Safe\r\n\r\n" +
                          "Möchten Sie den Safe endgültig löschen?";

      // Each of the three causes is indented with five spaces on its own line, with no blank lines
      // between them.
      CPSafeNonexistent = "Dieser Safe ist derzeit nicht verfügbar. Das kann folgende Ursachen haben:\r\n\r\n" +
                        "     1. Der Safedatenträger ist nicht angeschlossen.\r\n" +
                        "     2. Das Netzwerk für diesen Safe ist nicht erreichbar.\r\n" +
                        "     3. Der Safepfad wurde verändert.";

      CPCannotClose = "Ein oder mehrere Ihrer Safes sind noch geöffnet. Schliessen Sie diese Safes bevor Sie Protectorion beenden!";

      CPRenameSafeCaption = "Neuer Safename (max. 30 Zeichen)";

      CPSafeDeleted = "Der Safe \"{0}\" wurde gelöscht! Sichern Sie den neuen Safe Status.";

      // Lower-case yes and no texts, suited to use as values in a table cell.
      CPYes = "ja";

      CPNo = "nein";

      // Begins in lower case, so it reads as the end of a sentence rather than a complete one.
      CPSafeKeyDescription = "zum Verbinden mit externen Safes.";

      // Tab-page titles for the safe manager. CPHelpPage repeats HelpMenu and PSDHelp.
      CPSafesPage = "Safes";

      CPOptionsPage = "Optionen";

      CPLicensePage = "Lizenz";

      CPHelpPage = "Hilfe";

      CPOpenFileSafeButton = "Filesafe öffnen";

      CPOpenPasswordSafeButton = "Passwortsafe öffnen";

      CPCreateSafeButton = "Neuen Safe erstellen";

      CPConnectToSafeButton = "Safeeinladung annehmen";

      CPInviteToSafeButton = "Zum Safe einladen";

      CPProtectExternalDriveButton = "Externen Datenträger schützen";

      CPSetAsDefaultButton = "Als Standardsafe";

      CPExtrasButton = "Extras";

      CPShowSafeKeyMenuItem = "Safe key anzeigen";

      CPRenameSafeMenuItem = "Safenamen / Safeort umbenennen";

      CPRemoveSafeMenuItem = "Safe im Safemanager ausblenden";

      CPRestoreSafesMenuItem = "Ausgeblendete Safes anzeigen";

      CPSafeStatusMenuItem = "Safe Konfiguration anzeigen und sichern";

      CPChangeMasterPasswordMenuItem = "Masterpasswort ändern";

      CPChangeUsernameMenuItem = "Benutzernamen ändern";

      CPDeleteSafeMenuItem = "Safe aus Safemanager endgültig löschen";

      CPRecoverASafeMenuItem = "Safe wiederherstellen";

      // Group box and column header texts for the safe list. CPAvailable heads the availability
      // column.
      CPSafesBox = "Safes";

      CPLocationBox = "Safepfad";

      CPNameHeader = "Name";

      CPSafeContextHeader = "Safeort";

      CPCreationTimeHeader = "Erstellungsdatum";

      CPLastAccessHeader = "Letzer Zugriff";

      CPDefaultheader = "Standardsafe";

      CPAvailable = "Verfügbar";

      CPLicenseButton = "Lizenz";

      // The autostart check box pairs with two radio buttons below it, which choose between
      // showing the default safe and starting in the tray.
      CPAutoLoadCheckBox = "Starte Protectorion zusammen mit Windows";

      CPShowDefaultSafeRadioButton = "Zeige den Standard Safe wenn Protectorion mit Windows startet";

      CPSendToSysTrayRadioButton = "Starte Protectorion beim Systemstart in der Systray"; 
      
      CPRememberMasterPasswordBox = "Masterpasswort merken solange Protectorion läuft";

      CPAskCloseSafeQuestionBox = "Zeige den Bestätigungsdialog beim Schliessen eines Filesafes";

      CPKeyHintExplanationLabel = "Wählen Sie einen geeigneten Kennworthinweis für Ihr Masterpasswort aus.";

      CPKeyHintLabel = "Kennworthinweis:";

      CPResetButton = "Standardeinstellungen wiederherstellen";

      CPApplyButton = "Änderungen anwenden";

      // Built from pieces that each start with \r\n, so every numbered step begins on a new line
      // with four spaces of indent.
      CPRegisterMessageLabel = "Protectorion für geschäftliche Zwecke!\r\n\r\nNutzen Sie Protectorion auch zu geschäftlichen Zwecken! Wählen Sie im Webshop die passende Edition, je nachdem" +
                              "\r\nwieviele Benutzer mit Protectorion arbeiten werden.\r\n\r\nSo aktivieren Sie Ihre Protectorion Lizenz in wenigen Sekunden:" +
                          "\r\n    1. Erwerben Sie Ihre Lizenz in unserem Webshop." +
                          "\r\n    2. Sie erhalten Ihre Lizenzinformation sofort nach Ihrem Einkauf." +
                          "\r\n    3. Geben Sie Ihren Namen und Ihren Lizenzschlüssel genau so wie in Ihrer Kaufbestätigung angegeben ein." +
                          "\r\n    4. Klicken Sie auf Lizenz aktivieren." +
            "\r\n\r\nSelbstverständlich erhalten Sie Ihre Rechnung und Ihren Lizenzschlüssel nach dem Einkauf auch per E-Mail. Ein weiterer" +
            "\r\nDownload von Software ist NICHT erforderlich! Vielen Dank für Ihren Einkauf!";

      CPLicenseOwnerBox = "Name:";

      // Shows the expected key layout of four groups of four characters separated by dashes as a
      // hint in the label.
      CPLicenseKeyBox = "Key: (XXXX-XXXX-XXXX-XXXX)";

      CPBuyNowButton = "Jetzt kaufen ...";

      CPRegisterButton = "Lizenz aktivieren";

      CPWebsiteBox = "Protectorion Webseite";

      CPInfoEMailBox = "Allgemeine Information";

      CPSupportEMailBox = "Support";

      CPAboutBox = "Über";

      CPLicenseBox = "Lizenzinformation";

      // CPLicenseLabel and CPLicenseLabelToGo hold identical text, with {0} as the license holder
      // and {1} as the key, on two lines.
      CPLicenseLabel = "Lizenznehmer: {0}\r\nLizenz Key: {1}";

      CPLicenseLabelToGo = "Lizenznehmer: {0}\r\nLizenz Key: {1}";

      CPLicenseLabelFree = "Protectorion free edition";

      CPToGoLabelHeadline = "Protectorion ToGo installieren";

      // Five numbered steps, each indented with five spaces and followed by a blank line.
      CPToGoHelpText = "Installieren Sie Protectorion ToGo auf USB Sticks, externen Festplatten oder anderen externen Speichermedien.\r\n\r\nGehen Sie bitte folgendermaßen vor:\r\n\r\n" +
                        "     1. Wählen Sie ein Zielverzeichnis, indem Sie unten auf die Schaltfläche 'Protectorion ToGo installieren' klicken.\r\n\r\n"+
                        "     2. Protectorion ToGo wird automatisch in das gewählte Verzeichnis installiert.\r\n\r\n" +
                        "     3. Navigieren Sie mit dem Windows Dateimanager in das gewählte Verzeichnis und doppelklicken Sie auf die Datei ProtectorionToGo.exe.\r\n\r\n" +
                        "     4. Folgen Sie den Anweisungen von Protectorion ToGo.";

      CPInstallToGoButton = "Protectorion ToGo installieren";

      CPInstallToGoSuccessful = "Protectorion ToGo wurde erfolgreich in das ausgewählte Verzeichnis installiert";

      CPInstallToGoFailed = "Bei der Installation von Protectorion ToGo ist ein Fehler aufgetreten!\r\n\r\nStellen Sie sicher, dass Sie im gewählten Verzeichnis ausreichende Zugriffsrechte besitzen!";

      // Two numbered causes, each followed by its remedy in the same paragraph.
      CPBaseDirRecreated = "Der Protectorion Safeordner wurde entfernt! Das kann zwei Ursachen haben.\r\n\r\n" +
                        "1. Sie haben in Ihrer Cloudsoftware die Synchronisation des Ordners deaktiviert. Aktivieren Sie die Synchronisation für den Protectorion Safeordner.\r\n\r\n" +
                        "2. Der Safeordner wurde verschoben. Kopieren Sie den verschobenen Safeordner zurück and den Ursprungsort.";

      // {0} is the target name. For example, formatting it with "Archiv" gives "Nach Archiv
      // importieren und schützen".
      CPContextMenuEntry = "Nach {0} importieren und schützen";

      CPChangeUsernameLabel = "Geben Sie bitte den neuen Benutzernamen an";

      CPChangeUsernameButton = "Benutzernamen ändern";

      CPChangeUsernameError = "Schliessen Sie bitte alle Safes bevor Sie den Benutzernamen ändern";

      CPAPHeadlineLabel = "Protectorion für\r\ngeschäftliche Zwecke!";

      CPAPTextLabel1 = "";

      CPAPTextLabel1ToGo = "";

      CPAPWebshopLinkLabel = "Jetzt kaufen und\r\nPreisvorteil sichern!";

      // CPAPTestLabel2 and CPAPTestLabel2ToGo differ only in the percentage shown.
      CPAPTestLabel2 = "Nur für kurze Zeit\r\n20% Preisnachlass";

      CPAPTestLabel2ToGo = "Nur für kurze Zeit\r\n10% Preisnachlass";

      CPAPTestLabel3 = "Gutscheincode:";

      CPAPCouponCode = "BRY-TEQ";

      CPAPCouponCodeToGo = "7V7-JLW";

      // Two-line headline with a hard break. The text below it explains that a restart installs
      // the update.
      CPANPHeadlineLabel = "Ein neues Update für Protectorion\r\nist verfügbar";

      CPANPTestLabel1 = "Starten Sie Protectorion neu,\r\num dieses Update zu installieren.\r\n\r\nHinweis: Klicken Sie auf das Protectorion Icon\r\nim Taskbar mit der rechten Maustaste,\r\num Protectorion zu beenden!";

      // Prefix ending in ": " for the name of what is being opened. CPFileSafe and CPPasswordSafe
      // are the two kinds of safe that can follow.
      CPOpen = "Öffne: ";

      CPFileSafe = "Filesafe";

      CPPasswordSafe = "Passwortsafe";

      // Confirmation texts shown after changes made from the safe manager; CPUsernameChanged
      // corresponds to CPChangeUsernameButton.
      CPMasterPasswordChanged = "Ihr Master Passwort wurde geändert!";

      CPUsernameChanged = "Ihr Benutzername wurde geändert!";

      CPDoNotShowFastImportHint = "Wählen Sie einen Zielordner und verwenden Sie die Funktion 'Einfügen',\r\num die ausgewählten Dateien nach Protectorion zu importieren";

      // CPShowHiddenHintsButton repeats EMResetUserHintsMenuItem, and CPShowingUserHintsMessage
      // confirms the reset.
      CPShowHiddenHintsButton = "Benutzerhinweise anzeigen";

      CPShowingUserHintsMessage = "Benutzerhinweise wurden zurückgesetzt";

      // CPLicenseOKMessage states that the license takes effect on the next restart, and
      // CPLicenseFailMessage asks for name and key exactly as given at purchase.
      CPLicenseOKMessage = "Lizensierung erfolgreich abgeschlossen!\r\n\r\nIhre Lizenz wird beim nächsten Neustart aktiviert.";

      CPLicenseFailMessage = "Die Lizenzierung ist fehlgeschlagen. Bitte geben Sie den Namen des Lizenzinhabers und den Lizenzschlüssel genau so ein, wie sie direkt nach Ihrer Bestellung in unserem Webshop angezeigt wurden bzw. wie sie in Ihrer E-Mail-Bestellbestätigung angegeben sind. ";

      CPNumUsersExceeded = "Die maximale Benutzeranzahl wurde überschritten. Reduzieren Sie bitte die Anzahl der Benutzer für diesen Safe oder erwerben Sie eine geeignete Lizenz!";

      // States a limit of two safes for the free edition. The number exists only in this text, and
      // the string is split across two concatenated literals with no break between them.
      CPNumSafesExceeded = "Die Protectorion Free Edition gestattet maximal zwei Safes. Sollten Sie Safes ausgeblendet haben, verwenden Sie bitte die" +
                            " Funktion 'Ausgeblendete Safes anzeigen' im Menü Extras, um diese anzuzeigen.";

      CPHideBubbleText = "Der Safe ist im Standby Modus.\r\n\r\nKlicken Sie hier mit der rechten Maustaste, um das Protectorion" +
                        " Kontextmenü anzuzeigen.";

      // CPImportCompleted and CPExportCompleted are matching confirmations for the two directions:
      // encrypt into the safe, and decrypt back to Windows.
      CPImportCompleted = "Dateien und Ordner wurden verschlüsselt und in Ihren Protectorion Safe importiert.";

      CPExportCompleted = "Die ausgewählten Dateien und Ordner wurden entschlüsselt und nach Windows exportiert.";
    }

  }

}
