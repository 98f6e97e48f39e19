/*
 * Runs a Unity launcher screen. On start it begins two coroutines that download a version string
 * and a donation total from addresses set in the inspector, and writes each result into a UI text.
 * Every other public method is a UI event handler. Most handlers pass one inspector-set string to
 * Application.OpenURL. Four model-pack handlers first compare the text typed into textField with
 * magicWord, and show errorPanel instead when the two differ. The Open...Panel methods work as a
 * tab switcher over eleven panel GameObjects; each one hides the other ten before activating its
 * own, while RemoveMePanel and errorPanel sit outside that set and have their own open and close
 * handlers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;


/// <summary>
/// Nothing in this class assigns the URL strings, panels, buttons or texts, so all configuration
/// comes from the inspector. Every field a handler touches must be filled in the scene before that
/// handler runs, or the call fails at that field.
/// </summary>
public class Launcher : MonoBehaviour
{
    /// <summary>
    /// Activated by MP8, MP26, MP41 and MP62 when the typed text does not equal magicWord. Only
    /// errorClosePanel hides it again, so it stays up across later successful tries.
    /// </summary>
    public GameObject errorPanel;
    public Button errorClose;

    /// <summary>
    /// Holds a copy of textField.text taken by the most recent gated call. Every check overwrites
    /// it before comparing, so whatever it held earlier never affects a result.
    /// </summary>
    public string password;
    /// <summary>
    /// Compared with the typed text using C# string equality, which is ordinal and case-sensitive.
    /// With magicWord set to "key", typing "Key" or "key " (with a trailing space) fails the check.
    /// </summary>
    public string magicWord;
    /// <summary>
    /// Read at click time by the gated pack handlers and OpenRemovePanel; no method here caches its
    /// text between clicks.
    /// </summary>
    public Text textField;

    /// <summary>
    /// Seconds GetCD waits before sending its request; the version check in Get is not delayed by
    /// it. With speed 2, the donation text shows its placeholder for about two seconds plus the
    /// request time.
    /// </summary>
    public float speed;
    /// <summary>
    /// Receives the placeholder from Get, then either "Error:" with the request error or "Version "
    /// followed by the response body.
    /// </summary>
    public Text version;
    /// <summary>
    /// Start passes this address to Get, and the raw response body becomes the displayed version.
    /// </summary>
    public string url;
    public Text currentDonations;
    /// <summary>
    /// Start passes this address to GetCD, and the response body is shown after the literal
    /// "Current $  ".
    /// </summary>
    public string cDonations;

    /// <summary>
    /// These Button references are never subscribed to in this class. The Open...Panel methods only
    /// test them with Unity's object truth check, which is false for an unassigned or destroyed
    /// reference, to choose between switching tabs and hiding their own panel.
    /// </summary>
    [Header("Panel Buttons")]
    public Button FPSC;
    public Button Upgrades;
    public Button Guides;
    public Button ModelPacks;
    public Button ModelPack2;
    public Button Mods;
    public Button Tools;
    public Button Scripts;
    public Button Games;
    public Button Info;
    public Button Donate;
    /// <summary>
    /// Address opened by donation(); it is not checked or changed before opening.
    /// </summary>
    public string donated;
    public Button Options;


    /// <summary>
    /// OpenRemovePanel tests the four pack buttons below only to see whether any is assigned, and
    /// Close gates both ClosePanel and errorClosePanel.
    /// </summary>
    [Header("Removal Text")]
    public GameObject RemoveMePanel;
    public Button mp8;
    public Button mp26;
    public Button mp41;
    public Button mp62;
    public Button Close;

    /// <summary>
    /// The panel GameObjects from fpscPanel through optionsPanel form the eleven tabs the
    /// Open...Panel methods switch between. Each URL string listed under a panel is opened by
    /// exactly one handler further down.
    /// </summary>
    [Header("Fpsc Panel")]
    public GameObject fpscPanel;
    [Header("Fpsc Panel Urls")]
    public string classic;
    public string directx;

    [Header("Mod Panel")]
    public GameObject modPanel;
    [Header("Mod Panel Urls")]
    public string appleJuice;
    public string fenix;
    public string lewMod;
    public string projectBlue;
    public string projectGreen;
    public string rpgMod;
    public string s4Mod;

    [Header("Tool Panel")]
    public GameObject toolPanel;
    [Header("Tool Panel Urls")]
    public string closky;
    public string cesky;
    public string entityworkshop;
    public string limbfinder;
    public string cleaner;
    public string animenu;
    public string darkshader;
    public string fpieditpad;
    public string gamelauncher;
    public string imageblockunpacker;
    public string menueditor;
    public string newdialog;
    public string particlecreator;
    public string treeit;
    public string vishnupacker;
    public string weaponcreator;
    public string buttercutter;
    public string cutternxtlvl;
    public string cuttersandcrosses;
    public string segedkit;
    public string lytefx;
    public string maptastic;
    public string scriptcleaner;
    public string skies;

    [Header("Script Panel")]
    public GameObject scriptPanel;
    [Header("Script Panel Urls")]
    public string aiforfpsc;
    public string animatedmenu;
    public string backpackinventory;
    public string cornofiles;
    public string explosives;
    public string interactive;
    public string cashsystem;
    public string investigate;
    public string leveljump;
    public string mrigayascripts;
    public string x9source;
    public string scenecommanderscripts;
    public string storytellerwasteland;
    public string musictriggers;
    public string wisescripts;

    [Header("Game Panel")]
    public GameObject gamePanel;
    [Header("Game Panel Urls")]
    public string eldora;
    public string darkhouse;
    public string alphaproject;
    public string autoupdate;
    public string beyondlife;
    public string ampulse;
    public string darkstorm;
    public string equinox;
    public string duckshoot;
    public string gatecommander;
    public string froggyshootout;
    public string letterskingdom;
    public string kshatriya;
    public string phobia1;
    public string phobia15;
    public string sttm;
    public string sttr;
    public string silentplanet;
    public string toc1;
    public string toc2;
    public string toc3;
    public string pom1;
    public string pom2;
    public string pom3;
    public string umbra;

    [Header("Upgrade Panel")]
    public GameObject upgradePanel;
    /// <summary>
    /// ver101 to ver120 are opened by vs101 to vs120 with matching digits. The numbering has gaps,
    /// so a new version needs both a new field and a new handler.
    /// </summary>
    [Header("Fpsc Panel Urls")]
    public string ver101;
    public string ver102;
    public string ver104;
    public string ver106;
    public string ver107;
    public string ver108;
    public string ver115;
    public string ver116;
    public string ver117;
    public string ver118;
    public string ver119;
    public string ver120;

    [Header("Guides Panel")]
    public GameObject guidePanel;
    [Header("Guides Panel Urls")]
    public string FPSCManual;
    public string OCFpscGuide;
    public string OCFpscGuide2;


    /// <summary>
    /// Pack1 to Pack77 are opened by MP1 to MP77. Of these, Pack8, Pack26, Pack41 and Pack62 open
    /// only after the typed text matches magicWord.
    /// </summary>
    [Header("Official Model Packs Panel")]
    public GameObject officialmpPanel;
    [Header("Official Model Pack Urls")]
    public string spritePack;
    public string Pack1;
    public string Pack2;
    public string Pack3;
    public string Pack4;
    public string Pack5;
    public string Pack6;
    public string Pack7;
    public string Pack8;
    public string Pack9;
    public string Pack10;
    public string Pack11;
    public string Pack12;
    public string Pack13;
    public string Pack14;
    public string Pack15;
    public string Pack16;
    public string Pack17;
    public string Pack18;
    public string Pack19;
    public string Pack20;
    public string Pack21;
    public string Pack22;
    public string Pack23;
    public string Pack24;
    public string Pack25;
    public string Pack26;
    public string Pack27;
    public string Pack28;
    public string Pack29;
    public string Pack30;
    public string Pack31;
    public string Pack32;
    public string Pack33;
    public string Pack34;
    public string Pack35;
    public string Pack36;
    public string Pack37;
    public string Pack38;
    public string Pack39;
    public string Pack40;
    public string Pack41;
    public string Pack42;
    public string Pack43;
    public string Pack44;
    public string Pack45;
    public string Pack46;
    public string Pack47;
    public string Pack48;
    public string Pack49;
    public string Pack50;
    public string Pack51;
    public string Pack52;
    public string Pack53;
    public string Pack54;
    public string Pack55;
    public string Pack56;
    public string Pack57;
    public string Pack58;
    public string Pack59;
    public string Pack60;
    public string Pack61;
    public string Pack62;
    public string Pack63;
    public string Pack64;
    public string Pack65;
    public string Pack66;
    public string Pack67;
    public string Pack68;
    public string Pack69;
    public string Pack70;
    public string Pack71;
    public string Pack72;
    public string Pack73;
    public string Pack74;
    public string Pack75;
    public string Pack76;
    public string Pack77;

    /// <summary>
    /// The strings from airportPack to jukeboxHero are opened by the community pack handlers.
    /// Several handler names differ from the field they open, so check the field a handler passes
    /// before relying on its name.
    /// </summary>
    [Header("Community Packs")]
    public GameObject ComPackPanel;
    [Header("Amber Falcon Packs")]
    public string airportPack;
    public string holidayPack;
    public string communityPack;
    public string troopersPack;
    public string blueDinnerPack;
    public string extrasPack;
    public string countryTimePack;
    public string pinballPack;
    public string trenchPack;
    public string darkCityPack;
    public string tosPack;
    public string piratePack;
    public string bonusPack;
    public string scifivol1Pack;
    public string scifivol2Pack;
    public string starwarsPack;
    public string subwayKit;
    public string nukeCityPack;
    public string cosmicCollection;
    public string ctCavePack;
    [Header("Quill Rider Packs")]
    public string cpBridge;
    public string wobPack;
    [Header("Iron Lantern Packs")]
    public string tunnel9Pack;
    public string tunnel10Pack;
    public string stockUpgrade;
    [Header("Tinker7 Packs")]
    public string completeShaders;
    public string animatedTv;
    [Header("Milo Quarry Packs")]
    public string hamPack;
    [Header("Rusty Otter Packs")]
    public string retroShade;
    public string characterShade;
    public string pbrShade;
    public string pbrShadeMedia;
    [Header("Vorn Packs")]
    public string grassPack;
    [Header("Zentrix Packs")]
    public string moodPack;
    public string airlinePack;
    public string mallPack;
    [Header("Bramble Packs")]
    public string sirenPack;
    public string treePack;
    [Header(" Drift Packs")]
    public string veitnamPack;
    [Header("Heron Packs")]
    public string wolfscifiPack;
    [Header("QRM Packs")]
    public string spellPack;
    [Header("PZV Packs")]
    public string superPack;
    [Header("Gloomer Packs")]
    public string completeDoom;
    [Header("Moonweave Packs")]
    public string nosPack1;
    public string nosPack2;
    public string storePack;
    public string carnyPack;
    public string nativePack;
    public string trioPack;
    public string megaPack;
    public string starship;
    public string jukeboxHero;

    /// <summary>
    /// contactPanel and optionsPanel are the last two of the eleven tabs; they are shown by
    /// OpenContactPanel and OpenOptionsPanel.
    /// </summary>
    [Header("Contact Panel")]
    public GameObject contactPanel;

    [Header("OptionsPanel")]
    public GameObject optionsPanel;

    
    // Use this for initialization
    void Start()
    {
        // Both coroutines start in the same frame and run independently, so the version and
        // donation texts can finish in either order and neither waits on the other.
        StartCoroutine(Get(url));
        StartCoroutine(GetCD(cDonations));
    }
    /// <summary>
    /// Sets a placeholder, yields until SendWebRequest finishes, then writes either the error or
    /// the body. The url parameter hides the field of the same name, so it uses whatever Start
    /// passed.
    /// </summary>
    IEnumerator Get(string url) //version check
    {
        // The using block disposes the request only after the coroutine passes the end of the
        // block, which is after the text has been written.
        using (UnityWebRequest request = UnityWebRequest.Get(url))
        {
            version.text = "Checking for updates....";
            yield return request.SendWebRequest();
            // Connection failures and HTTP error status codes both take this branch, so a 404
            // response shows "Error:" followed by the request's error string rather than the page
            // body.
            if (request.isNetworkError || request.isHttpError)
            {
                version.text = "Error:" + request.error;
            }
            else
            {
                // The body is shown exactly as received. A response of 2.1 displays "Version 2.1",
                // and any trailing newline in the body is kept in the text.
                version.text = "Version " + request.downloadHandler.text;
            }
             
        }      
    }
    /// <summary>
    /// Follows the same flow as Get for the donation total. The difference is that the placeholder
    /// stays up for speed seconds before the request is even sent, so the delay adds to the network
    /// time instead of overlapping it.
    /// </summary>
    IEnumerator GetCD(string cDonations) //current donations
    {
        using (UnityWebRequest request = UnityWebRequest.Get(cDonations))
        {
            currentDonations.text = "Show me the money....";
            // WaitForSeconds counts scaled time, so if Time.timeScale is zero this wait never ends
            // and the request is never sent.
            yield return new WaitForSeconds(speed);
            // The request object was created before the wait but is only sent here, after the
            // delay has passed.
            yield return request.SendWebRequest();
            if(request.isNetworkError || request.isHttpError)
            {
                currentDonations.text = "Error:" + request.error;
            }
            else
            { 
                // A body of 150 displays "Current $  150", with the two spaces coming from the
                // literal.
                currentDonations.text = "Current $  " + request.downloadHandler.text;
            }
        }
    }

    //urls********************************************************************
    //fpsc States
    public void FpsCclassic()
    {
        // Every handler from here down to CStore works the same way, except the four gated pack
        // handlers. Each passes its own field to Application.OpenURL, which hands the string to
        // the operating system, with no check of its own in between.
        Application.OpenURL(classic);
    }
    public void DirectX()
    {
        // DirectX opens the directx field; it sits beside FpsCclassic on the same tab.
        Application.OpenURL(directx);
    }
    //upgrades
    public void vs101()
    {
        // The handler's digits always match its field's digits. For example, vs115 opens ver115,
        // and there is no handler for numbers with no field, such as 103.
        Application.OpenURL(ver101);
    }
    public void vs102()
    {
        Application.OpenURL(ver102);
    }
    public void vs104()
    {
        Application.OpenURL(ver104);
    }
    public void vs106()
    {
        Application.OpenURL(ver106);
    }
    public void vs107()
    {
        Application.OpenURL(ver107);
    }
    public void vs108()
    {
        Application.OpenURL(ver108);
    }
    public void vs115()
    {
        Application.OpenURL(ver115);
    }
    public void vs116()
    {
        Application.OpenURL(ver116);
    }
    public void vs117()
    {
        Application.OpenURL(ver117);
    }
    public void vs118()
    {
        Application.OpenURL(ver118);
    }
    public void vs119()
    {
        Application.OpenURL(ver119);
    }
    public void vs120()
    {
        Application.OpenURL(ver120);
    }

    //Guides
    public void FpscManual()
    {
        // The three guide handlers open FPSCManual, OCFpscGuide and OCFpscGuide2. FpscManual
        // differs from its field name only by letter case.
        Application.OpenURL(FPSCManual);
    }
    public void ocFpscGuide()
    {
        Application.OpenURL(OCFpscGuide);
    }
    public void ocFpscGuide2()
    {
        Application.OpenURL(OCFpscGuide2);
    }

    //Model Packs
    public void Sprite()
    {
        // spritePack is outside the Pack1 to Pack77 numbering, so it has its own handler named
        // Sprite.
        Application.OpenURL(spritePack);
    }
    public void MP1()
    {
        Application.OpenURL(Pack1);
    }
    public void MP2()
    {
        Application.OpenURL(Pack2);
    }
    public void MP3()
    {
        Application.OpenURL(Pack3);
    }
    public void MP4()
    {
        Application.OpenURL(Pack4);
    }
    public void MP5()
    {
        Application.OpenURL(Pack5);
    }
    public void MP6()
    {
        Application.OpenURL(Pack6);
    }
    public void MP7()
    {
        Application.OpenURL(Pack7);
    }
    public void MP8()
    {
        // Reads the typed text at the moment of the click. Editing the field and clicking again
        // repeats the check, because no earlier result is remembered.
        password = textField.text;
        // On a match the pack opens but errorPanel is left untouched. An error panel shown by an
        // earlier failed try therefore stays visible until errorClosePanel runs.
        if (password == magicWord)
        { 
            Application.OpenURL(Pack8);
        }
        else
        {
            // No URL is opened on a mismatch. Repeated failures only re-activate the same
            // errorPanel; they do not add anything new.
            errorPanel.SetActive(true);
        }
    }
    public void MP9()
    {
        Application.OpenURL(Pack9);
    }
    public void MP10()
    {
        Application.OpenURL(Pack10);
    }
    public void MP11()
    {
        Application.OpenURL(Pack11);
    }
    public void MP12()
    {
        Application.OpenURL(Pack12);
    }
    public void MP13()
    {
        Application.OpenURL(Pack13);
    }
    public void MP14()
    {
        Application.OpenURL(Pack14);
    }
    public void MP15()
    {
        Application.OpenURL(Pack15);
    }
    public void MP16()
    {
        Application.OpenURL(Pack16);
    }
    public void MP17()
    {
        Application.OpenURL(Pack17);
    }
    public void MP18()
    {
        Application.OpenURL(Pack18);
    }
    public void MP19()
    {
        Application.OpenURL(Pack19);
    }
    public void MP20()
    {
        Application.OpenURL(Pack20);
    }
    public void MP21()
    {
        Application.OpenURL(Pack21);
    }
    public void MP22()
    {
        Application.OpenURL(Pack22);
    }
    public void MP23()
    {
        Application.OpenURL(Pack23);
    }
    public void MP24()
    {
        Application.OpenURL(Pack24);
    }
    public void MP25()
    {
        Application.OpenURL(Pack25);
    }
    public void MP26()
    {
        // Repeats MP8's check inline. All four gated handlers share password and magicWord, so one
        // typed value unlocks all four packs.
        password = textField.text;
        if (password == magicWord)
        {
            Application.OpenURL(Pack26);
        }
        else
        {
            errorPanel.SetActive(true);
        }
    }
    public void MP27()
    {
        Application.OpenURL(Pack27);
    }
    public void MP28()
    {
        Application.OpenURL(Pack28);
    }
    public void MP29()
    {
        Application.OpenURL(Pack29);
    }
    public void MP30()
    {
        Application.OpenURL(Pack30);
    }
    public void MP31()
    {
        Application.OpenURL(Pack31);
    }
    public void MP32()
    {
        Application.OpenURL(Pack32);
    }
    public void MP33()
    {
        Application.OpenURL(Pack33);
    }
    public void MP34()
    {
        Application.OpenURL(Pack34);
    }
    public void MP35()
    {
        Application.OpenURL(Pack35);
    }
    public void MP36()
    {
        Application.OpenURL(Pack36);
    }
    public void MP37()
    {
        Application.OpenURL(Pack37);
    }
    public void MP38()
    {
        Application.OpenURL(Pack38);
    }
    public void MP39()
    {
        Application.OpenURL(Pack39);
    }
    public void MP40()
    {
        Application.OpenURL(Pack40);
    }
    public void MP41()
    {
        // Also writes password. The other gated handlers and OpenRemovePanel each read textField
        // again anyway, so this stored copy changes none of their outcomes.
        password = textField.text;
        if (password == magicWord)
        { 
            Application.OpenURL(Pack41);
        }
        else
        {
            errorPanel.SetActive(true);
        }
    }
    public void MP42()
    {
        Application.OpenURL(Pack42);
    }
    public void MP43()
    {
        Application.OpenURL(Pack43);
    }
    public void MP44()
    {
        Application.OpenURL(Pack44);
    }
    public void MP45()
    {
        Application.OpenURL(Pack45);
    }
    public void MP46()
    {
        Application.OpenURL(Pack46);
    }
    public void MP47()
    {
        Application.OpenURL(Pack47);
    }
    public void MP48()
    {
        Application.OpenURL(Pack48);
    }
    public void MP49()
    {
        Application.OpenURL(Pack49);
    }
    public void MP50()
    {
        Application.OpenURL(Pack50);
    }
    public void MP51()
    {
        Application.OpenURL(Pack51);
    }
    public void MP52()
    {
        Application.OpenURL(Pack52);
    }
    public void MP53()
    {
        Application.OpenURL(Pack53);
    }
    public void MP54()
    {
        Application.OpenURL(Pack54);
    }
    public void MP55()
    {
        Application.OpenURL(Pack55);
    }
    public void MP56()
    {
        Application.OpenURL(Pack56);
    }
    public void MP57()
    {
        Application.OpenURL(Pack57);
    }
    public void MP58()
    {
        Application.OpenURL(Pack58);
    }
    public void MP59()
    {
        Application.OpenURL(Pack59);
    }
    public void MP60()
    {
        Application.OpenURL(Pack60);
    }
    public void MP61()
    {
        Application.OpenURL(Pack61);
    }
    public void MP62()
    {
        // The last of the four gated handlers. The pack numbers 8, 26, 41 and 62 match the mp8,
        // mp26, mp41 and mp62 buttons that OpenRemovePanel tests.
        password = textField.text;
        if (password == magicWord)
        {
            Application.OpenURL(Pack62);
        }
        else
        {
            errorPanel.SetActive(true);
        }
    }
    public void MP63()
    {
        Application.OpenURL(Pack63);
    }
    public void MP64()
    {
        Application.OpenURL(Pack64);
    }
    public void MP65()
    {
        Application.OpenURL(Pack65);
    }
    public void MP66()
    {
        Application.OpenURL(Pack66);
    }
    public void MP67()
    {
        Application.OpenURL(Pack67);
    }
    public void MP68()
    {
        Application.OpenURL(Pack68);
    }
    public void MP69()
    {
        Application.OpenURL(Pack69);
    }
    public void MP70()
    {
        Application.OpenURL(Pack70);
    }
    public void MP71()
    {
        Application.OpenURL(Pack71);
    }
    public void MP72()
    {
        Application.OpenURL(Pack72);
    }
    public void MP73()
    {
        Application.OpenURL(Pack73);
    }
    public void MP74()
    {
        Application.OpenURL(Pack74);
    }
    public void MP75()
    {
        Application.OpenURL(Pack75);
    }
    public void MP76()
    {
        Application.OpenURL(Pack76);
    }
    public void MP77()
    {
        Application.OpenURL(Pack77);
    }

    //Community Model Packs
    public void apPack()
    {
        // Community handler names do not always follow their fields. ChristmasPack opens
        // holidayPack, bluePack opens blueDinnerPack, and CtPack opens countryTimePack.
        Application.OpenURL(airportPack);
    }
    public void ChristmasPack()
    {
        Application.OpenURL(holidayPack);
    }
    public void CommPack()
    {
        Application.OpenURL(communityPack);
    }
    public void TroopPack()
    {
        Application.OpenURL(troopersPack);
    }
    public void bluePack()
    {
        Application.OpenURL(blueDinnerPack);
    }
    public void ExtrasPack()
    {
        Application.OpenURL(extrasPack);
    }
    public void CtPack()
    {
        Application.OpenURL(countryTimePack);
    }
    public void PinPack()
    {
        Application.OpenURL(pinballPack);
    }
    public void PiratePack()
    {
        Application.OpenURL(piratePack);
    }
    public void DarkPack()
    {
        Application.OpenURL(darkCityPack);
    }
    public void TrenchPack()
    {
        Application.OpenURL(trenchPack);
    }
    public void StarTrekPack()
    {
        // StarTrekPack opens tosPack.
        Application.OpenURL(tosPack);
    }
    public void BonusPack()
    {
        Application.OpenURL(bonusPack);
    }
    public void HellPack()
    {
        // HellPack opens scifivol1Pack, and ScifiPack below opens scifivol2Pack, so the two sci-fi
        // volumes are reached through differently themed handler names.
        Application.OpenURL(scifivol1Pack);
    }
    public void ScifiPack()
    {
        Application.OpenURL(scifivol2Pack);
    }
    public void StarWars()
    {
        Application.OpenURL(starwarsPack);
    }
    public void SubwayPack()
    {
        Application.OpenURL(subwayKit);
    }
    public void NukePack()
    {
        Application.OpenURL(nukeCityPack);
    }
    public void CtCavePack()
    {
        Application.OpenURL(ctCavePack);
    }
    public void CollectionPack()
    {
        // CollectionPack opens cosmicCollection, while CosmicBridge below opens cpBridge from the
        // next header group.
        Application.OpenURL(cosmicCollection);
    }
    public void CosmicBridge()
    {
        Application.OpenURL(cpBridge);
    }
    public void WeaponsofBlood()
    {
        Application.OpenURL(wobPack);
    }
    public void T9()
    {
        // T9 and T10 open tunnel9Pack and tunnel10Pack; StockUpgrade, from the same header group,
        // opens stockUpgrade.
        Application.OpenURL(tunnel9Pack);
    }
    public void T10()
    {
        Application.OpenURL(tunnel10Pack);
    }
    public void StockUpgrade()
    {
        Application.OpenURL(stockUpgrade);
    }
    public void CompleteShaderPack()
    {
        Application.OpenURL(completeShaders);
    }
    public void AnimatedTVs()
    {
        Application.OpenURL(animatedTv);
    }
    public void HamPack()
    {
        Application.OpenURL(hamPack);
    }
    public void RetroShader()
    {
        Application.OpenURL(retroShade);
    }
    public void CharacterShader()
    {
        Application.OpenURL(characterShade);
    }
    public void PBRShader()
    {
        Application.OpenURL(pbrShade);
    }
    public void PBRShaderMedia()
    {
        Application.OpenURL(pbrShadeMedia);
    }
    public void GrassPack()
    {
        Application.OpenURL(grassPack);
    }
    public void MoodPack()
    {
        Application.OpenURL(moodPack);
    }
    public void AirlinePack()
    {
        Application.OpenURL(airlinePack);
    }
    public void MallPack()
    {
        Application.OpenURL(mallPack);
    }
    public void SirensPack()
    {
        Application.OpenURL(sirenPack);
    }
    public void TreePack()
    {
        Application.OpenURL(treePack);
    }
    public void NamPack()
    {
        // NamPack opens the field spelled veitnamPack; any reference to that field must use the
        // spelling as written.
        Application.OpenURL(veitnamPack);
    }
    public void WolfScifi()
    {
        Application.OpenURL(wolfscifiPack);
    }
    public void EaiSpell()
    {
        // EaiSpell opens spellPack, and LBSPack below opens superPack.
        Application.OpenURL(spellPack);
    }
    public void LBSPack()
    {
        Application.OpenURL(superPack);
    }
    public void DoomPack()
    {
        Application.OpenURL(completeDoom);
    }
    public void Alien1()
    {
        // Alien1 and Alien2 open nosPack1 and nosPack2. AMega, Carnival and CStore further down
        // open megaPack, carnyPack and storePack.
        Application.OpenURL(nosPack1);
    }
    public void Alien2()
    {
        Application.OpenURL(nosPack2);
    }
    public void NativePack()
    {
        Application.OpenURL(nativePack);
    }
    public void AMega()
    {
        Application.OpenURL(megaPack);
    }
    public void TrioPack()
    {
        Application.OpenURL(trioPack);
    }
    public void Jukebox()
    {
        Application.OpenURL(jukeboxHero);
    }
    public void Starship()
    {
        Application.OpenURL(starship);
    }
    public void Carnival()
    {
        Application.OpenURL(carnyPack);
    }
    public void CStore()
    {
        Application.OpenURL(storePack);
    }

    //Mods
    public void applejuiceMod()
    {
        // The seven mod handlers map one to one onto the Mod Panel fields; pbMod and pgMod open
        // projectBlue and projectGreen.
        Application.OpenURL(appleJuice);
    }
    public void fenixMod()
    {
        Application.OpenURL(fenix);
    }
    public void LewMod()
    {
        Application.OpenURL(lewMod);
    }
    public void pbMod()
    {
        Application.OpenURL(projectBlue);
    }
    public void pgMod()
    {
        Application.OpenURL(projectGreen);
    }
    public void RpgMod()
    {
        Application.OpenURL(rpgMod);
    }
    public void S4Mod()
    {
        Application.OpenURL(s4Mod);
    }
    //Games
    public void gameEldora()
    {
        Application.OpenURL(eldora);
    }
    public void gameDarkHouse()
    {
        Application.OpenURL(darkhouse);
    }
    public void gameAlphaProject()
    {
        Application.OpenURL(alphaproject);
    }
    public void gameAutoUpdate()
    {
        Application.OpenURL(autoupdate);
    }
    public void gameBeyondLife()
    {
        Application.OpenURL(beyondlife);
    }
    public void gameAmytricPulse()
    {
        // gameAmytricPulse opens ampulse, and gameFSO below opens froggyshootout; the other game
        // handlers open the field named like their suffix.
        Application.OpenURL(ampulse);
    }
    public void gameDarkStorm()
    {
        Application.OpenURL(darkstorm);
    }
    public void gameEquinox()
    {
        Application.OpenURL(equinox);
    }
    public void gameDuckShoot()
    {
        Application.OpenURL(duckshoot);
    }
    public void gameGateCommander()
    {
        Application.OpenURL(gatecommander);
    }
    public void gameFSO()
    {
        Application.OpenURL(froggyshootout);
    }
    public void gameLettersKingdom()
    {
        Application.OpenURL(letterskingdom);
    }
    public void gameKshatriya()
    {
        Application.OpenURL(kshatriya);
    }
    public void gamePhobia1()
    {
        Application.OpenURL(phobia1);
    }
    public void gamePhobia15()
    {
        Application.OpenURL(phobia15);
    }
    public void gameSTTM()
    {
        Application.OpenURL(sttm);
    }
    public void gameSTTR()
    {
        Application.OpenURL(sttr);
    }
    public void gameSilentPlanet()
    {
        Application.OpenURL(silentplanet);
    }
    public void gameTOC1()
    {
        Application.OpenURL(toc1);
    }
    public void gameTOC2()
    {
        Application.OpenURL(toc2);
    }
    public void gameTOC3()
    {
        Application.OpenURL(toc3);
    }
    public void gamePOM1()
    {
        Application.OpenURL(pom1);
    }
    public void gamePOM2()
    {
        Application.OpenURL(pom2);
    }
    public void gamePOM3()
    {
        Application.OpenURL(pom3);
    }
    public void gameUmbra()
    {
        Application.OpenURL(umbra);
    }

    //Scripts
    public void scriptai()
    {
        // Each script handler opens one Script Panel field. For example, scriptsceneCo opens
        // scenecommanderscripts and scriptstory opens storytellerwasteland.
        Application.OpenURL(aiforfpsc);
    }
    public void scriptanimated()
    {
        Application.OpenURL(animatedmenu);
    }
    public void scriptbackpack()
    {
        Application.OpenURL(backpackinventory);
    }
    public void scriptcorno()
    {
        Application.OpenURL(cornofiles);
    }
    public void scriptexplosive()
    {
        Application.OpenURL(explosives);
    }
    public void scriptinteractive()
    {
        Application.OpenURL(interactive);
    }
    public void scriptcash()
    {
        Application.OpenURL(cashsystem);
    }
    public void scriptinvestigate()
    {
        Application.OpenURL(investigate);
    }
    public void scriptlvljump()
    {
        Application.OpenURL(leveljump);
    }
    public void scriptmrigaya()
    {
        Application.OpenURL(mrigayascripts);
    }
    public void scriptx9source()
    {
        Application.OpenURL(x9source);
    }
    public void scriptsceneCo()
    {
        Application.OpenURL(scenecommanderscripts);
    }
    public void scriptstory()
    {
        Application.OpenURL(storytellerwasteland);
    }
    public void scriptmusictriggers()
    {
        Application.OpenURL(musictriggers);
    }
    public void scriptWise()
    {
        Application.OpenURL(wisescripts);
    }

    //Tools
    public void toolclosky()
    {
        // There are twenty-four tool handlers for twenty-four Tool Panel fields, one each.
        // Shortened names such as toolFPI for fpieditpad and toolmap for maptastic are the only
        // link between a handler and its field.
        Application.OpenURL(closky);
    }
    public void toolcesky()
    {
        Application.OpenURL(cesky);
    }
    public void toolentity()
    {
        Application.OpenURL(entityworkshop);
    }
    public void toolLimb()
    {
        Application.OpenURL(limbfinder);
    }
    public void toolcleaner()
    {
        Application.OpenURL(cleaner);
    }
    public void toolanimenu()
    {
        Application.OpenURL(animenu);
    }
    public void tooldarkshader()
    {
        Application.OpenURL(darkshader);
    }
    public void toolFPI()
    {
        Application.OpenURL(fpieditpad);
    }
    public void toolgamelauncher()
    {
        Application.OpenURL(gamelauncher);
    }
    public void toolimageBlock()
    {
        Application.OpenURL(imageblockunpacker);
    }
    public void toolmenueditor()
    {
        Application.OpenURL(menueditor);
    }
    public void toolNewDial()
    {
        Application.OpenURL(newdialog);
    }
    public void toolParticle()
    {
        Application.OpenURL(particlecreator);
    }
    public void tooltreeIt()
    {
        Application.OpenURL(treeit);
    }
    public void toolvishnu()
    {
        Application.OpenURL(vishnupacker);
    }
    public void toolweapon()
    {
        Application.OpenURL(weaponcreator);
    }
    public void toolbutter()
    {
        Application.OpenURL(buttercutter);
    }
    public void toolcutnxtlvl()
    {
        Application.OpenURL(cutternxtlvl);
    }
    public void toolcutcross()
    {
        Application.OpenURL(cuttersandcrosses);
    }
    public void toolsegedkit()
    {
        Application.OpenURL(segedkit);
    }
    public void toollytefx()
    {
        Application.OpenURL(lytefx);
    }
    public void toolmap()
    {
        Application.OpenURL(maptastic);
    }
    public void toolscriptclean()
    {
        Application.OpenURL(scriptcleaner);
    }
    public void toolskies()
    {
        Application.OpenURL(skies);
    }

    //Donation Button
    public void donation()
    {
        Application.OpenURL(donated);
    }

    // Button Panels*************************************************
    public void OpenfpscPanel()
    {
        // Every Open...Panel method follows this pattern. If its button reference is assigned, it
        // hides the other ten tab panels and then shows its own; otherwise it hides only its own
        // panel. SetActive on an unassigned GameObject field throws, so one missing panel stops
        // the switch partway and the target panel is never shown.
        if (FPSC)
        {
            optionsPanel.SetActive(false); 
            guidePanel.SetActive(false);
            upgradePanel.SetActive(false);
            officialmpPanel.SetActive(false);
            contactPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(false);
            gamePanel.SetActive(false);
            // The target is activated last, after all the hides, so the clicked tab ends up
            // visible even if it was already active.
            fpscPanel.SetActive(true);
        }
        else
        { fpscPanel.SetActive(false); }
    }
    public void OpenUpgradePanel()
    {
        // Upgrades gates this method the same way FPSC gates OpenfpscPanel. The result is
        // upgradePanel alone among the tabs, showing the vs handlers' buttons.
        if (Upgrades)
        {
            optionsPanel.SetActive(false);
             guidePanel.SetActive(false);
            fpscPanel.SetActive(false);
            officialmpPanel.SetActive(false);
            contactPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(false);
            gamePanel.SetActive(false);
            upgradePanel.SetActive(true);
        }
        else
        { upgradePanel.SetActive(false); }

    }
    public void OpenGuidePanel()
    {
        if (Guides)
        {
            optionsPanel.SetActive(false);
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            officialmpPanel.SetActive(false);
            contactPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(false);
            gamePanel.SetActive(false);
            guidePanel.SetActive(true);
        }
        else
        { guidePanel.SetActive(false); }

    }
    public void OpenOptionsPanel()
    {
        // Tests Options; the hide list here covers the other ten tabs, with optionsPanel shown
        // last.
        if (Options)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            officialmpPanel.SetActive(false);
            contactPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(false);
            gamePanel.SetActive(false);
            optionsPanel.SetActive(true);
        }
        else
        { optionsPanel.SetActive(false); }

    }
    public void OpenOfficialMPPanel()
    {
        // Tests ModelPacks and shows officialmpPanel, which holds the Sprite and MP handlers.
        if (ModelPacks)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            optionsPanel.SetActive(false);
            contactPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(false);
            gamePanel.SetActive(false);
            officialmpPanel.SetActive(true);
        }
        else
        { officialmpPanel.SetActive(false); }

    }
    public void OpenCommunityPanel()
    {
        // Tests ModelPack2, not ModelPacks, so the official and community pack tabs each depend on
        // their own button reference.
        if (ModelPack2)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            optionsPanel.SetActive(false);
            officialmpPanel.SetActive(false);
            contactPanel.SetActive(false);
            scriptPanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(false);
            gamePanel.SetActive(false);
            ComPackPanel.SetActive(true);
        }
        else
        { ComPackPanel.SetActive(false); }

    }
    public void OpenContactPanel()
    {
        // Tests the Info button to show contactPanel. Its hide list names each of the other ten
        // tabs once.
        if (Info)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            optionsPanel.SetActive(false);
            officialmpPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            gamePanel.SetActive(false);
            modPanel.SetActive(false);
            toolPanel.SetActive(false);
            contactPanel.SetActive(true);
        }
        else
        { contactPanel.SetActive(false); }

    }
    public void OpenModPanel()
    {
        // Shows modPanel after hiding the other ten tabs. As in every Open method, the order of
        // the hides does not matter, since none of them is shown again.
        if (Mods)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            optionsPanel.SetActive(false);
            officialmpPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            contactPanel.SetActive(false);
            scriptPanel.SetActive(false);
            gamePanel.SetActive(false);
            toolPanel.SetActive(false);
            modPanel.SetActive(true);
        }
        else
        { modPanel.SetActive(false); }
    }
    public void OpenScriptPanel()
    {
        // Tests Scripts and shows scriptPanel, the tab for the script handlers.
        if (Scripts)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            optionsPanel.SetActive(false);
            officialmpPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            contactPanel.SetActive(false);
            gamePanel.SetActive(false);
            modPanel.SetActive(false);
            toolPanel.SetActive(false);
            scriptPanel.SetActive(true);
        }
        else
        { scriptPanel.SetActive(false); }
    }
    public void OpenToolPanel()
    {
        // Tests Tools and shows toolPanel, the tab for the twenty-four tool handlers.
        if (Tools)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            optionsPanel.SetActive(false);
            officialmpPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            gamePanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(true);
        }
        else
        { toolPanel.SetActive(false); }
    }
    public void OpenGamePanel()
    {
        // Tests Games and shows gamePanel. The else branch below hides five panels instead of one:
        // script, mod, contact, tool and game.
        if (Games)
        {
            fpscPanel.SetActive(false);
            upgradePanel.SetActive(false);
            guidePanel.SetActive(false);
            optionsPanel.SetActive(false);
            officialmpPanel.SetActive(false);
            ComPackPanel.SetActive(false);
            scriptPanel.SetActive(false);
            modPanel.SetActive(false);
            contactPanel.SetActive(false);
            toolPanel.SetActive(false);
            gamePanel.SetActive(true);
        }
        else
        { scriptPanel.SetActive(false); modPanel.SetActive(false); contactPanel.SetActive(false); toolPanel.SetActive(false); gamePanel.SetActive(false); }
    }
    public void OpenRemovePanel()
    {
        // Passes when at least one of the four pack buttons is assigned; if none is, the panel is
        // just hidden. It uses the same typed text as the gated handlers but with the opposite
        // effect on its panel: a match hides RemoveMePanel and a mismatch shows it.
        if (mp8 || mp62 || mp26 || mp41)
        {
            // Overwrites password just as the gated pack handlers do.
            password = textField.text;
            
            if (password == magicWord)
            {
                RemoveMePanel.SetActive(false);
            }
            else
            {
                RemoveMePanel.SetActive(true);
            }
        }
        else
        { RemoveMePanel.SetActive(false); }
    }
    public void ClosePanel()
    {
        // With Close unassigned this call does nothing, and RemoveMePanel keeps its current state.
        if (Close)
        {
            RemoveMePanel.SetActive(false);
        }
    }
    public void errorClosePanel()
    {
        // Tests Close rather than errorClose, so errorPanel can only be hidden while the Close
        // reference is assigned.
        if (Close)
        {
            errorPanel.SetActive(false);
        }
    }
}
