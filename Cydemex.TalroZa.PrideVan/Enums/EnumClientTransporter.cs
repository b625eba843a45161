using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Enums
{
    [ComVisible(true)]
    public enum EnumAlignment
    {
        txeaLeftJustify,
        txeaRightJustify
    }


    /// <summary>
    /// Implicit values run 0 to 11 in declaration order. Because the enum is ComVisible, inserting
    /// a member renumbers what COM callers receive.
    /// </summary>
    [ComVisible(true)]
    public enum EnumClientTransporterColumnTypes
    {
        ectUndefined,
        ectString,
        ectText,
        ectNumber,
        ectBoolean,
        ectCheckable,
        ectEditable,
        ectDeleteable,
        ectSpecialEvent,
        ectInfo,
        ectEditableString,
        ectSpecialEventString
    }

    /// <summary>
    /// Används i förfarande ReferensposttabellPostera för att antingen posteraFyllaPå eller posteraStäng.
    /// </summary>
    [ComVisible(true)]
    public enum EnumClientTransporterConsts
    {
        //från klart Column 1- länk, 2-breedd, 3-aligment, 4-flag
        ectGridIndexCaption = 0,                //används bara för att identifiera vilket index
        /// <summary>
        /// Many names share a value, so converting a number to a name may return any of them; use
        /// these only as int indexes. In a grid column descriptor: 0 caption, 1 data type, 2
        /// length, 3 flags, 4 tag name, 5 tooltip.
        /// </summary>
        ectGridIndexDataType = 1,
        ectGridIndexLength = 2,
        ectGridIndexFlags = 3,
        ectGridIndexTagName = 4,                 //används bara för att identifiera vilket index
        ectGridIndexTooltip = 5,                 //används bara för att identifiera vilket index



        //klart ..., Format: 1 - txectInfo, 2 - Tag, 3 - Label, 4 - Length , 5 - Flag eller txcfNoFlags, 6 - Helpcontext, 7 - TextLines
        //används bara för att identifiera vilket index
        ectCtlIndexControlType = 0,
        /// <summary>
        /// Together with ectCtlIndexControlType, these index a control descriptor: 0 type, 1 tag, 2
        /// caption, 3 length, 4 flags, 5 help context, 6 parameters.
        /// </summary>
        ectCtlIndexTagName = 1,
        ectCtlIndexCaption = 2,

        ectCtlIndexLength = 3,

        ectCtlIndexFlags = 4,
        ectCtlIndexHelpContext = 5,
        ectCtlIndexParams = 6,



        /// <summary>
        /// Control data slots from 1 on mean different things per control type, so the text,
        /// combobox, checkbox and list names below reuse 1 to 4.
        /// </summary>
        ectCtlIndexControlData = 0, //används bara för att identifiera vilket index max 3000

        ectCtlIndexButtonSymbol = 1,//används bara för att identifiera vilket index


        ectCtlIndexTextData = 1, //används bara för att identifiera vilket index
        ectCtlIndexTextMaxLength = 2,//används bara för att identifiera vilket index

        ectCtlIndexTextTextLines = 3,//används bara för att identifiera vilket index

        ectCtlIndexComboboxSelectedIndex = 1,//används bara för att identifiera vilket index
        ectCtlIndexComboboxList = 2,//används bara för att identifiera vilket index

        ectCtlIndexComboboxDataText = 0,//används bara för att identifiera vilket index
        ectCtlIndexComboboxDataInformation = 1,//används bara för att identifiera vilket index
        ectCtlIndexComboboxDataWarning = 2,
        ectCtlIndexComboboxDataDialogType = 3,

        ectCtlIndexCheckboxData = 1,//används bara för att identifiera vilket index

        ectCtlIndexCheckboxRenderCaptionAsText = 2, //används bara för att identifiera vilket index

        ectCtlIndexCheckListboxData = 1,//används bara för att identifiera vilket index
        ectCtlIndexCheckListboxLines = 2,//används bara för att identifiera vilket index
        ectCtlIndexCheckListboxMultLine = 3,//används bara för att identifiera vilket index


        ectCtlIndexCheckListboxDataID = 0,//används bara för att identifiera vilket index
        ectCtlIndexCheckListboxDataText = 1,//används bara för att identifiera vilket index
        ectCtlIndexCheckListboxDataChecked = 2,//används bara för att identifiera vilket index

        ectCtlIndexIDComboboxSelectedID = 1,//används bara för att identifiera vilket index
        ectCtlIndexIDComboboxData = 2,//används bara för att identifiera vilket index

        /// <summary>
        /// ID combobox entries add a leading ID, so each field sits one higher than in a plain
        /// combobox entry; for example, warning is 3, not 2.
        /// </summary>
        ectCtlIndexIDComboboxDataID = 0,//används bara för att identifiera vilket index
        ectCtlIndexIDComboboxDataText = 1,//används bara för att identifiera vilket index
        ectCtlIndexIDComboboxDataInformation = 2,//används bara för att identifiera vilket index
        ectCtlIndexIDComboboxDataWarning = 3,//används bara för att identifiera vilket index4
        ectCtlIndexIDComboboxDataDialogType = 4,//används bara för att identifiera vilket index
    }

    [ComVisible(true)]
    public enum EnumClientTransporterControlTypes
    {
        /// <summary>
        /// ectUnknown is 8, not 0, so a default value reads as ectTextbox.
        /// </summary>
        ectUnknown = 8,
        ectTextbox = 0,
        ectCombobox = 1,
        ectCheckbox = 2,
        ectMemo = 3,
        ectCheckListBox = 4,
        ectIDCombobox = 5,
        ectButton = 9,
        /// <summary>
        /// Button values reuse 0 to 4 of the control types and combine as bits: ectSaveButton |
        /// ectCancelButton = 3, the same number as ectMemo.
        /// </summary>
        ectNoButtons = 0,
        ectSaveButton = 1,
        ectCancelButton = 2,
        ectSearchButton = 4,
        ectSearchDialogModelTextbox = 10
    }


    [ComVisible(true)]
    [Flags]
    public enum EnumClientTransporterFlags : int
    {
        ectNoFlags = 0,
        ectNewLineIfNecessary = 1,
        ectForceNewLine = 2,
        ectPostbackOnChange = 4,
        ectSearchable = 8,
        ectPostbackOnExit = 16,
        ectReadOnly = 32,
        ectDateField = 64,
        ectDisabled = 128,
        /// <summary>
        /// Uses the same bit as ectReadOnly (32), so a set holding either tests true for both.
        /// </summary>
        ectFieldBlocked = 32,
        /// <summary>
        /// Names from here reuse low bits for sorting, columns and grids, so a bit's meaning
        /// depends on where the value is read. Ascending is 0, so test (flags &amp;
        /// ectSortDescending) == 0 rather than HasFlag.
        /// </summary>
        ectSortAscending = EnumClientTransporterFlags.ectNoFlags,
        ectSortDescending = 1,
        ectEditLink = EnumClientTransporterFlags.ectNewLineIfNecessary,
        ectColumnSortable = EnumClientTransporterFlags.ectForceNewLine,
        ectColumnBlocked = EnumClientTransporterFlags.ectPostbackOnChange,
        /// <summary>
        /// Uses the same bit as ectDisabled (128).
        /// </summary>
        ectEmail = 128,
        ectGridEnabled = EnumClientTransporterFlags.ectNewLineIfNecessary,
        ectGridMultiDelete = EnumClientTransporterFlags.ectForceNewLine
    }

    //Används bara då radhöjden skall ha en annan storlek en dess innehåll.
    [ComVisible(true)]
    public enum EnumClientTransporterLengthControl
    {
        ectAutoSize = 0 //Storleken på fönstret kommer minimeras till textens storlek
    }


    //Används för att designa hur textcellen skall se ut Memo vy (grå, gul ... osv)
    [ComVisible(true)]
    [Flags]
    public enum EnumClientTransporterRowFlags : int
    {
        /// <summary>
        /// Bits 0 to 3 hold a single colour code (mask 15), not separate flags. For example, ectRed
        /// | ectItalic = 40, and 40 &amp; ectTextColorMask = 8, which is ectRed.
        /// </summary>
        ectNoRowFlags = 0,
        ectDefaultColor = 0,
        ectBlack = 1,
        ectBlue = 2,
        ectDarkGray = 3,
        ectGray = 4,
        ectGreen = 5,
        ectLightGray = 6,
        ectPurple = 7,
        ectRed = 8,
        ectYellow = 9,
        ectWhite = 10,

        /// <summary>
        /// Value 11 falls inside ectTextColorMask, so it takes the place of a colour rather than
        /// combining with one.
        /// </summary>
        ectCalculationRow = 11,
        ectTextColorMask = 15,
        ectItalic = 32,
        ectLineThrough = 64,
        ectTextStyleMask = 240,

        /// <summary>
        /// 512 lies outside both masks, so it combines with any colour and style.
        /// </summary>
        ectEditLink = 512,
    }

    [ComVisible(true)]
    public enum EnumClientTransporterSymbols
    {
        ectBevakningFinns,

        ectBevakningFinnsInte,

        ectDokumentFinns,

        ectDokumentFinnsInte,

        ectVisaRad,

        ectBedomning,

        ectGraaf,

        ectBevakningMottagareFinns,

        ectRedigera,

        ectHanglas,

        ectKompetensFinns,

        ectKompetensFinnsEj,

        ectKompetensEjEfterfragad,

        ectKompetensEjGiltig,

        ectKompetensForLag,

        ectLaddaNerFil,

        ectBokaUtbildning,

        ectKompetensForHog,

        ectUtbildningFinnsEj,

        ectVisitkort,

        ectReferensePersonFinns,

        ectReferensePersonFinnsEj,

        ectReferenseBefattningFinns,

        ectReferenseBefattningFinnsEj,

        ectForhandsgranska,

        ectNoSymbol,

        ectArbetsLedare,

        ectBrev,

        ectRapportDesigner,

        ectSchemaLaggning,

        ectDistributionKalla,

        ectLogg,

        ectKor,

        ectLagraPaDisk,

        ectRapport,

        ectBrevFinnsEj,

        ectSkrivareFinnsEj,

        ectLagraPaDiskFinnsEj,

        ectDokumentDestinationFinns,

        ectDokumentDestinationFinnsEj,

        ectRedigeraFil,

        /// <summary>
        /// Members above number themselves from 0, ending with ectRedigeraFil at 40. This pins 42,
        /// so later members keep their values; ectPendingArbetsLedare is 58.
        /// </summary>
        ectDistributionsKallaFinnsEj = 42,

        ectSchemaLaggningFinnsEj,

        ectDistrMottagareEpost,

        ectDistrMottagareEpostFinnsEj,

        ectDistrMottagareArkiv,

        ectDistrMottagareArkivFinnsEj,

        ectRensaAlltLasInNytt,

        ectAnalys,

        ectBevakningFinns_Typ2,

        ectBevakningMottagareFinns_Typ2,

        ectGodkannMedarbetarsamtal,

        ectBytAnsvarigMedarbetarsamtal,

        ectAterstallStatusMedarbetarsamtal,

        ectFinished,

        ectPending,

        ectFinishedArbetsLedare,

        ectPendingArbetsLedare
    }


    [ComVisible(true)]
    public enum EnumColumnType
    {
        txctString,
        txctInteger,
        txctDouble
    }
}
