namespace TalleRia.Interop.SmXAudioLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // ============================================================================
    // Enumeration:         SmXAudioError
    // GUID:                {B55AA135-EF20-4BFB-9550-6051D317C0D6}
    // [helpstring("enumerates all SmXAudio specific HRESULTs")]
    // typedef enum
    [Guid("B55AA135-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioError
    {
        // [helpstring("S_OK: Operation successful (0)")]
        smxaudOK                                   = unchecked((int)0x00000000),
        // [helpstring("E_POINTER: Pointer argument with null-pointer (80004003)")]
        smxaudPOINTER                              = unchecked((int)0x80004003),
        // [helpstring("E_NOTIMPL: Unimplemented method was called (80004001)")]
        smxaudNOTIMPL                              = unchecked((int)0x80004001),
        // [helpstring("E_INVALIDARG: Parameter is out of the legal range (80070057")]
        smxaudINVALIDARG                           = unchecked((int)0x80070057),
        // [helpstring("E_FAIL: Unspecified failure.(80004005)")]
        smxaudFAIL                                 = unchecked((int)0x80004005), 
        // [helpstring("S_FALSE: Operation did not succeed (1)")]
        smxaudFALSE                                = unchecked((int)0x00000001),
        // [helpstring("SMXAUDERR_NOTINITIALIZED: Object not initialized (80040A01)")]
        smxaudNotInitialized                       = unchecked((int)0x80040A01),
        // [helpstring("SMXAUDERR_INCORRECTSTATE: Object not in correct state for method call (80040A02)")]
        smxaudIncorrectState                       = unchecked((int)0x80040A02),
        // [helpstring("SMXAUDERR_COULDNOTSTARTPLAYBACK: Could not start playback (80040A03)")]
        smxaudCouldNotStartPlayback                = unchecked((int)0x80040A03),
        // [helpstring("SMXAUDERR_COULDNOTCREATENEWSOUNDFILE: Could not create new sound file (80040A04)")]
        smxaudCouldNotCreateNewSoundFile           = unchecked((int)0x80040A04),
        // [helpstring("SMXAUDERR_COULDNOTOPENSOUNDFILE:  Could not open sound file (80040A05)")]
        smxaudCouldNotOpenSoundFile                = unchecked((int)0x80040A05),
        // [helpstring("SMXAUDERR_COULDNOTSAVESOUNDFILE:  Could not save sound file (80040A06)")]
        smxaudCouldNotSaveSoundFile                = unchecked((int)0x80040A06),
        // [helpstring("SMXAUDERR_NOSOUNDCARD:  No sound card installed (80040A07)")]
        smxaudNoSoundCard                          = unchecked((int)0x80040A07),
        // [helpstring("SMXAUDERR_OUTOFMEMORY:  Not enough memory (80040DE8)")]
        smxaudOutOfMemory                          = unchecked((int)0x80040DE8),
        // [helpstring("SMXAUDERR_FILENOTFOUND:  File not found (80040DE9)")]
        smxaudFileNotFound                         = unchecked((int)0x80040DE9),
        // [helpstring("SMXAUDERR_OUTOFRANGE:  Out of range (80040DEA)")]
        smxaudOutOfRange                           = unchecked((int)0x80040DEA),
        // [helpstring("SMXAUDERR_INVALIDFILE:  Supplied file is an invalid sound file (80040DEB)")]
        smxaudInvalidFile                          = unchecked((int)0x80040DEB ),
        // [helpstring("SMXAUDERR_WAVEOUTPUTDEVICESINUSE: All wave output devices are in use (80040DEC)")]
        smxaudWaveOutputDevicesInUse               = unchecked((int)0x80040DEC ),
        // [helpstring("SMXAUDERR_WAVEINPUTDEVICESINUSE: All wave input devices are in use  (80040DED)")]
        smxaudWaveInputDevicesInUse                = unchecked((int)0x80040DED ),
        // [helpstring("SMXAUDERR_WAVEINPUTDEVICESUNSUITABLE (80040DEE): Installed wave input device is not suitable")]
        smxaudWaveInputDevicesUnsuitable           = unchecked((int)0x80040DEE),
        // [helpstring("SMXAUDERR_WAVEOUTPUTDEVICESUNSUITABLE (80040DEF): Installed wave output device is not suitable")]
        smxaudWaveOutputDevicesUnsuitable          = unchecked((int)0x80040DEF ),
        // [helpstring("SMXAUDERR_NOTHINGTOUNDO: There is nothing to undo  (80040DF0")]
        smxaudNothingToUndo                        = unchecked((int)0x80040DF0 ),
        // [helpstring("SMXAUDERR_FILEEXISTS: The supplied file name already exists  (80040DF1)")]
        smxaudFileExists                           = unchecked((int)0x80040DF1 ),
        // [helpstring("SMXAUDERR_PATHNOTFOUND: The supplied path name is invalid  (80040DF2)")]
        smxaudPathNotFound                         = unchecked((int)0x80040DF2 ),
        // [helpstring("SMXAUDERR_FILEREADONLY: The file is flagged as read-only  (80040DF3)")]
        smxaudFileReadOnly                         = unchecked((int)0x80040DF3 ),
        // [helpstring("SMXAUDERR_FILEINUSE: The file is already in use  (80040DF4)")]
        smxaudFileInUse                            = unchecked((int)0x80040DF4 ),
        // [helpstring("SMXAUDERR_UNSUPPORTEDFILEFORMAT: Unsupported file format  (80040DF5))")]
        smxaudUnsupportedFileFormat                = unchecked((int)0x80040DF5 ),
        // [helpstring("SMXAUDERR_UNSUPPORTEDWAVEFORMAT: This wav format cannot be handled yet  (80040DF6))")]
        smxaudUnsupportedWaveFormat                = unchecked((int)0x80040DF6 ),
        // [helpstring("SMXAUDERR_DRIVEWRITEPROTECTED: Storage device is write protected )")]
        smxaudDriveWriteProtected                  = unchecked((int)0x80040DF7 ),
        // [helpstring("SMXAUDERR_MCIUNSPECIFIC: MCIERR_<num> for mciSendString() Error-return values: mciSendString)  (80040DF8"]
        smxaudMCIUnspecific                        = unchecked((int)0x80040DF8 ),
        // [helpstring("SMXAUDERR_DRIVERNOTINSTALLED: WIN32-Error-Code WAVERR_BADPORT (80040DF9)")]
        smxaudDriverNotInstalled                   = unchecked((int)0x80040DF9 ),
        // [helpstring("SMXAUDERR_INTERNAL: internal device error")]
        smxaudInternal                             = unchecked((int)0x800411CE ),
        // [helpstring("SMXAUDERR_UNEXPECTED: unexpected error (should not come)")]
        smxaudUnexpected                           = unchecked((int)0x800411CF ),
        // [helpstring("SMXAUDERR_DISKSPACEWARNING: Low disk space warning ")]
        smxaudDiskspaceWarning                     = unchecked((int)0x80040A0A ),
        // [helpstring("SMXAUDERR_OUTOFDISKSPACE: No disk space left")]
        smxaudOutOfDiskspace                       = unchecked((int)0x80040A08 ),
        // [helpstring("SMXAUDERR_REALTIMEVIOLATION: Real time violation")]
        smxaudRealtimeViolation                    = unchecked((int)0x80040A09 ),
        // [helpstring("SMXAUDERR_FAILURESTOP: Fatal failure - program stopped")]
        smxaudFailureStop                          = unchecked((int)0x80040A0C ),
        // [helpstring("SMXAUDERR_INCORRECTUSAGE: Incorrect usage of object")]
        smxaudIncorrectUsage                       = unchecked((int)0x80040A0E ),
        // [helpstring("SMXAUDERR_NOMOREDATA: Synchronous getBlock would block")]
        smxaudNoMoreData                           = unchecked((int)0x80040A0F ),
        // [helpstring("SMXAUDERR_SPOKENINSTRUCTIONSNOTSUPPORTED: Spoken instructions are not supported")]
        smxaudSpokenInstructionsNotSupported       = unchecked((int)0x80040A10 ),
        // [helpstring("SMXAUDERR_NOLICENSE: No license")]
        smxaudNoLicense                            = unchecked((int)0x80040A11 ),
        // [helpstring("SMXAUDERR_NOAUDIOCODEC: Required audio codec not installed")]
        smxaudNoAudioCodec                         = unchecked((int)0x80040A12 ),
        // [helpstring("SMXAUDERR_WINDOWSMEDIANOTINSTALLED: Windows Media not installed")]
        smxaudWindowsMediaNotInstalled             = unchecked((int)0x80040A13 ),
        // [helpstring("SMXAUDERR_INVALIDPASSWORD: Bad password")]
        smxaudInvalidPassword                      = unchecked((int)0x80040A14 ),
        // [helpstring("SMXAUDERR_NOTSUPPORTED: Operation not supported")]
        smxaudNotSupported                         = unchecked((int)0x80040A15 ),
        // [helpstring("SMXAUDERR_DEVICENOTAVAILABLE: Device not opened")]
        smxaudDeviceNotAvailable                   = unchecked((int)0x80040A16 ),
        // [helpstring("SMXAUDERR_AAANOTSUPPORTEDBYCLIENT: AAA is not supported by the dictation client")]
        smxaudAAANotSupportedByClient              = unchecked((int)0x80040A17 ),
        // [helpstring("SMXAUDERR_SCREENLOCKED: The screen is locked by current logon")]
        smxaudScreenLocked                         = unchecked((int)0x80040A18 )
            
    };   // SmXAudioError;

    // ============================================================================
    // Enumeration:         SmXAudioState
    // GUID:                {B55AA134-EF20-4BFB-9550-6051D317C0D6}
    // [helpstring("enumerates the states of SmXAudio")]
    // typedef enum
    [Guid("B55AA134-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioState
    {
        /// <summary>
        /// Values start at 1; 0 is not a defined state, so an unset or default value of this enum
        /// matches none of the members.
        /// </summary>
        smxStop                                 = 1,
        smxPlayback                             = 2,
        smxFastForward                          = 3,
        smxFastRewind                           = 4,
        smxRecord                               = 5,
        smxNoSoundFile                          = 6,
        smxVORStop                              = 7,
        smxRecordPause                          = 8,
        smxRecordSpokenInstruction              = 9
    }

    // ============================================================================
    // Enumeration:         SmXAudioControlDevice
    // GUID:                {B55AA136-EF20-4BFB-9550-6051D317C0D6}
    // typedef enum 
    [Guid("B55AA136-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioControlDevice
    {
        /// <summary>
        /// Starts at 1, so the default value 0 names no device.
        /// </summary>
        smxaudSpeechMike                     = 1,
        smxaudFootControl                    = 2,
        smxaudMobile                         = 3
    }

    // ============================================================================
    // Enumeration:         SmXAudioResource
    // GUID:                {B55AA13A-EF20-4BFB-9550-6051D317C0D6}
    // typedef enum 
    [Guid("B55AA13A-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioResource
    {
        /// <summary>
        /// Values 4 and 5 are unassigned. Entries from 21 onward are large model codes rather than
        /// a running index; they must match the engine's values exactly and cannot be renumbered.
        /// </summary>
        smxaudPSPMCIAudioDriver                   =  0,
        smxaudPSPMCIControlDriver                 =  1,
        smxaudAudioInputDevice                    =  2,
        smxaudAudioOutputDevice                   =  3,
        smxaudSpeechMikePro                       =  6,
        smxaudSpeechMikeProUSB                    =  7,
        smxaudFootControlUSBAdapter               =  8,
        smxaudSpeechMikeClassicUSBInternational   =  9,
        smxaudSpeechMikeClassicUSBAmerican        = 10,
        smxaudSpeechMikeClassicInternational      = 11,
        smxaudSpeechMikeClassicAmerican           = 12,
        smxaudVECFootControlUSB                   = 13,
        smxaudDVIFootControlUSB                   = 14,
        smxaudSpeechMikeProUSBBarcode             = 15,
        smxaudSpeechMikeClassicUSBBarcodeInternational = 16,
        smxaudSpeechMikeClassicUSBBarcodeAmerican      = 17,
        smxaudFootControlUSB                      = 18,
        smxaudDPM2                                = 19,
        smxaudSpeechMikeII                        = 20,
        smxaudControlDevice                       = 21,
        smxaudDPM9220                             = 604244241,
        smxaudDPM9250                             = 606210321,
        smxaudDPM9350_00                          = 612763921,
        smxaudDPM9350_52                          = 612829457,
        smxaudDPM9400_00                          = 616040721,
        smxaudDPM9400_52                          = 616106257,
        smxaudDTS9750                             = 638978321,
        smxaudDPM9450_00                          = 619317521,
        smxaudDPM9450_52                          = 619383057,
        smxaudDPM9360_00                          = 613419281,
        smxaudDPM9360_52                          = 613484817,
        smxaudDPM9850_00                          = 645531921,
        smxaudDPM9850_52                          = 645597457,
        smxaudDPM5610_00                          = 367659281,
        smxaudDPM5610_52                          = 367724817,
        smxaudSPM2_5260                           = 344721681,
        smxaudSPM2_5262                           = 344852753,
        smxaudSPM2_5270                           = 345377041,
        smxaudSPM2_5272                           = 345508113,
        smxaudSPM2_5274                           = 345639185,
        smxaudSPM2_5276                           = 345770257,
        smxaudSPM2_5280                           = 346032401,
        smxaudSPM2_5282                           = 346163473,
        smxaudSPM2_5284                           = 346294545,
        smxaudDPM3_9500                           = 622594321,
        smxaudDPM3_9520                           = 623905041,
        smxaudDPM3_9600                           = 629147921,
        smxaudDPM3_9620                           = 630458641,
        smxaudDPM3_9370                           = 614074641,
        smxaudFSW_2330                            = 152701201,
        smxaudPowerMicII                          = 268502356,
        smxaudPowerMicII_SC                       = 268567892,
        smxaudPowerMicIII                         = 538314068,
        smxaudPowerMicMobile                      = 538248532,
        smxaudSpeechMikeAir_3000                  = 196610321,
        smxaudSpeechMikeAir_3010                  = 197265681,
        smxaudSpeechMikeAir_3020                  = 197921041,
        smxaudSPM3_3300                           = 216271121,
        smxaudSPM3_3310                           = 216926481,
        smxaudSPM3_3200                           = 209717521,
        smxaudSPM3_3210                           = 210372881,
        smxaudSPM3_3220                           = 211028241,
        smxaudSPMPremium_3500                     = 229378321,
        smxaudSPMPremium_3510                     = 230033681,
        smxaudSPMPremium_3520                     = 230689041,
        smxaudSPMPremium_3600                     = 235931921,
        smxaudSPMPremium_3610                     = 236587281,
        smxaudOl_DR1000                           = 34932660,
        smxaudOl_DR2000                           = 34998196,
        smxaudOl_FootswitchRS28                   = 35129268,
        smxaudOl_DR2100                           = 38995892,
        smxaudOl_DR2200                           = 39061428,
        smxaudOl_DR1200                           = 39126964,
        smxaudOl_DR2300                           = 39192500,
        smxaudDPM4_8000                           = 524290321,
        smxaudDPM4_8200                           = 537397521,
        smxaudDPM4_8500                           = 557058321,
        smxaudDigtaSonicMic                       = 71128,
        smxaudDigtaCord                           = 1054168,
        smxaudDigtaCordEx                         = 2102744,
        smxaudDigtaFootControlUSB                 = 2364888,
        smxaudDigtaSonicMicII                     = 2430424,
        smxaudDigtaSonicMicIIUS                   = 2495960,
        smxaudDigta7                              = 2561496,
        smxaudDigtaSonicMic3                      = 2758104
    }

    // ============================================================================
    // Enumeration:         SmXAudioFormat
    // GUID:                {B55AA144-EF20-4BFB-9550-6051D317C0D6}
    // typedef enum 
    [Guid("B55AA144-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioFormat
    {
        /// <summary>
        /// Values 0 to 3 select how the format is chosen, with 3 meaning the CustomAudioFormat
        /// property is used; values from 100 name concrete codecs and rates.
        /// </summary>
        smxUnspecified                           = 0,
        smxTalleRiaDefault                    = 1,
        smxSystemDefault                         = 2,
        smxCustomAudioFormat                     = 3,
        smxCELPFB                                = 100,
        smxCELP                                  = 101,
        smxLPCBB                                 = 102,
        smxPCM16Bit16kHzMono                     = 103,
        smxPCM16Bit11025HzMono                   = 104,
        smxPCM16Bit8kHzMono                      = 105,
        smxPCM16Bit22050HzMono                   = 106,
        smxCELP8kHzMono                          = 107,
        smxSTANDARDPLAY                          = 108,
        smxLONGPLAYmobile                        = 109,
        smxGSM610_11025HzMono                    = 110,
        smxGSM610_8kHzMono                       = 111,
        smxIMAADPCM4Bit8kHzMono                  = 112,
        smxCCITTALaw8Bit8kHzMono                 = 113,
        smxCCITTuLaw8Bit8kHzMono                 = 114,
        smxQUALITYPLAY                           = 115,
        smxSpeex                                 = 116
    }

    // ============================================================================
    // Enumeration:         SmXAudioLEDState
    // GUID:                {B55AA13B-EF20-4BFB-9550-6051D317C0D6}
    // typedef enum
    [Guid("B55AA13B-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioLEDState
    {
        /// <summary>
        /// 0 is a defined default here, unlike SmXAudioState.
        /// </summary>
        smxaudDefault                           = 0,
        smxaudStop                              = 1,
        smxaudPlay                              = 2,
        smxaudFastForward                       = 3,
        smxaudFastRewind                        = 4,
        smxaudRecordInsert                      = 5,
        smxaudRecordOverwrite                   = 6,
        smxaudRecordPauseInsert                 = 7,
        smxaudRecordPauseOverwrite              = 8,
        smxaudCmd                               = 9,
        smxaudCmdPause                          = 10
    }

    // ============================================================================
    // Enumeration:         SmXRecordMode
    // typedef enum
    public enum SmXRecordMode
    {
        /// <summary>
        /// The mode the RecordMode event reports: new audio is inserted, or overwrites what
        /// follows the position, as SmXAudioLEDState's record states name them.
        /// </summary>
        smxaudRecordInsert                      = 0,
        smxaudRecordOverwrite                   = 1
    }

    // ============================================================================
    // Enumeration:         SmXLEDColor
    // typedef enum
    public enum SmXLEDColor
    {
        /// <summary>
        /// The colour SetLED gives one LED of the control device; 0 turns it off.
        /// </summary>
        smxaudLEDOff                            = 0,
        smxaudLEDGreen                          = 1,
        smxaudLEDRed                            = 2
    }

    // ============================================================================
    // Enumeration:         SmXLEDBlinkFrequency
    // typedef enum
    public enum SmXLEDBlinkFrequency
    {
        /// <summary>
        /// How SetLED lets the LED blink; 0 keeps it steady.
        /// </summary>
        smxaudLEDSteady                         = 0,
        smxaudLEDBlinkSlow                      = 1,
        smxaudLEDBlinkFast                      = 2
    }

    // ============================================================================
    // Enumeration:         SmXAudioControlDeviceEvent
    // GUID:                {B55AA137-EF20-4BFB-9550-6051D317C0D6}
    // typedef enum
    [Guid("B55AA137-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXAudioControlDeviceEvent
    {
       /// <summary>
       /// Events come in pairs: an odd value for pressed and the next even value for released, so
       /// value plus one gives the matching release. The last two are motion events rather than
       /// buttons but keep the same numbering.
       /// </summary>
       smxaudStopPressed              = 1,
       smxaudStopReleased             = 2,
       smxaudPlayPressed              = 3,
       smxaudPlayReleased             = 4,
       smxaudRecordPressed            = 5,
       smxaudRecordReleased           = 6,
       smxaudInsertPressed            = 7,
       smxaudInsertReleased           = 8,
       smxaudEOLPressed               = 9,
       smxaudEOLReleased              = 10,
       smxaudFastRewindPressed        = 11,
       smxaudFastRewindReleased       = 12,
       smxaudFastForwardPressed       = 13,
       smxaudFastForwardReleased      = 14,
       smxaudPriorityPressed          = 15,
       smxaudPriorityReleased         = 16,
       smxaudCommandPressed           = 17,
       smxaudCommandReleased          = 18,
       smxaudPlayStopTogglePressed    = 19,
       smxaudPlayStopToggleReleased   = 20,
       smxaudTriggerPressed           = 21,
       smxaudTriggerReleased          = 22,
       smxaudDirectStopPressed        = 23,
       smxaudDirectStopReleased       = 24,
       smxaudDirectPlayPressed        = 25,
       smxaudDirectPlayReleased       = 26,
       smxaudDirectRecordPressed      = 27,
       smxaudDirectRecordReleased     = 28,
       smxaudDLSPressed               = 29,
       smxaudDLSReleased              = 30,
       smxaudDELPressed               = 31,
       smxaudDELReleased              = 32,
       smxaudJogDialUpPressed         = 33,
       smxaudJogdialUpReleased        = 34,
       smxaudJogDialDownPressed       = 35,
       smxaudJogDialDownReleased      = 36,
       smxaudJogDialPressed           = 37,
       smxaudJogDialReleased          = 38,
       smxaudInsertRecordPressed      = 39,
       smxaudInsertRecordReleased     = 40,
       smxaudInstructionPressed       = 41,
       smxaudInstructionReleased      = 42,
       smxaudFunction1Pressed         = 43,
       smxaudFunction1Released        = 44,
       smxaudFunction2Pressed         = 45,
       smxaudFunction2Released        = 46,
       smxaudFunction3Pressed         = 47,
       smxaudFunction3Released        = 48,
       smxaudFunction4Pressed         = 49,
       smxaudFunction4Released        = 50,
       smxaudSmart1Pressed            = 51,
       smxaudSmart1Released           = 52,
       smxaudSmart2Pressed            = 53,
       smxaudSmart2Released           = 54,
       smxaudFunPressed               = 55,
       smxaudFunReleased              = 56,
       smxaudVolUpPressed             = 57,
       smxaudVolUpReleased            = 58,
       smxaudVolDownPressed           = 59,
       smxaudVolDownReleased          = 60,
       smxaudMotionControlLaidDown    = 61,
       smxaudMotionControlPickedUp    = 62
    }

    // ============================================================================
    // Enumeration:         SmXDSmAudioEventDispIds
    // typedef enum 
    public enum SmXDSmAudioEventDispIds
    {
        // Dispatch interface _DSmAudioEvents 
        // [id(DISPID_EVENT_AUD_CONTROLDEVICE), helpstring("")]
        DISPID_EVENT_AUD_CONTROLDEVICE        = 1,
        // [id(DISPID_EVENT_AUD_EOS), helpstring("")]
        DISPID_EVENT_AUD_EOS                  = 2,
        // [id(DISPID_EVENT_AUD_ERROR), helpstring("")]
        DISPID_EVENT_AUD_ERROR                = 3,
        // [id(DISPID_EVENT_AUD_RECORDMODE), helpstring("")]
        DISPID_EVENT_AUD_RECORDMODE           = 4,
        // [id(DISPID_EVENT_AUD_SOUNDLENGTH), helpstring("")]
        DISPID_EVENT_AUD_SOUNDLENGTH          = 5,
        // [id(DISPID_EVENT_AUD_SOUNDPOSITION), helpstring("")]
        DISPID_EVENT_AUD_SOUNDPOSITION        = 6,
        // [id(DISPID_EVENT_AUD_STATE), helpstring("")]
        DISPID_EVENT_AUD_STATE                = 7,
        // [id(DISPID_EVENT_AUD_VOLUME), helpstring("")]
        DISPID_EVENT_AUD_VOLUME               = 8,
        // [id(DISPID_EVENT_AUD_DOWNLOADLENGTH), helpstring("")]
        DISPID_EVENT_AUD_DOWNLOADLENGTH       = 9,
        // [id(DISPID_EVENT_AUD_SPOKENINSTRUCTION), helpstring("")]
        DISPID_EVENT_AUD_SPOKENINSTRUCTION    = 10,
        // [id(DISPID_EVENT_AUD_BARCODE), helpstring("")]
        DISPID_EVENT_AUD_BARCODE              = 11,
        // [id(DISPID_EVENT_AUD_STATUSCHANGE), helpstring("")]
        DISPID_EVENT_AUD_STATUSCHANGE         = 12
    }

    // ============================================================================
    // Enumeration:         SmXDSmToneEventDispIds
    // typedef enum SmXDSmToneEventDispIds
    public enum SmXDSmToneEventDispIds
    {
        // [id(DISPID_EVENT_TONE_BEGINPLAY), helpstring("")]
        DISPID_EVENT_TONE_BEGINPLAY           = 13,
        // [id(DISPID_EVENT_TONE_ENDPLAY), helpstring("")]
        DISPID_EVENT_TONE_ENDPLAY             = 14
    }

    // ============================================================================
    // Enumeration:         SmXDeviceSettings
    // GUID:                {B55AA141-EF20-4BFB-9550-6051D317C0D6}
    // [helpstring("enumerates the string settings of SmXAudio")]
    // enum SmXDeviceSettings
    [Guid("B55AA141-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXDeviceSettings
    {
        /// <summary>
        /// Used as the key of the DeviceSettings property on SmAudioClass; each key reads or writes
        /// one boolean setting.
        /// </summary>
        smxaudBarcodeString                      = 1,
        smxaudControlDirectMode                  = 2,
        smxaudRecordStandbyMode                  = 3,
        smxaudAutomaticGainControl               = 4,
        smxaudPointingDevice                     = 5
    }

    // ============================================================================
    // Enumeration:         SmXAudioDeviceParameter
    // GUID:                {F7D5B506-AE31-11D4-88B0-0008C7691C18}
    [Guid("F7D5B506-AE31-11D4-88B0-0008C7691C18")]
    public enum SmXAudioDeviceParameter
    {
        /// <summary>
        /// Not in numeric order: 19 sits after 21. Values from 65540 are a separate range from the
        /// low ids, so both ranges must be passed unchanged to DeviceParam.
        /// </summary>
        smxaudDeviceName                         = 18,
        smxaudDeviceSerialNumber                 = 21,
        smxaudDeviceFirmwareVersion              = 19,
        smxaudDeviceResource                     = 65540,
        smxaudDeviceVendorId                     = 65541,
        smxaudDeviceSliderState                  = 65542
    }

    // ============================================================================
    // Enumeration:         SmXAudioDeviceState
    // GUID:                {F34396B8-A3F0-4265-9970-C05B5C90E99B}
    // typedef enum 
    [Guid("F34396B8-A3F0-4265-9970-C05B5C90E99B")]
    public enum SmXAudioDeviceState
    {
        /// <summary>
        /// Zero based, unlike SmXAudioState, so the default value means stopped.
        /// </summary>
        smxaudAudioDeviceStateStop                        = 0,
        smxaudAudioDeviceStatePlay                        = 1,
        smxaudAudioDeviceStateRecord                      = 2
    }

    // ============================================================================
    // Enumeration:         SmXFileType
    // GUID:                {B55AA13C-EF20-4BFB-9550-6051D317C0D6}
    // typedef enum 
    [Guid("B55AA13C-EF20-4BFB-9550-6051D317C0D6")]
    public enum SmXFileType
    {
        /// <summary>
        /// The default value 0 means an ordinary dictation file.
        /// </summary>
        smxaudDictation                    = 0,
        smxaudSpecialInstruction           = 1
    }

    // ============================================================================
    // Struct:              SmXAudioWAVEFORMATEX
    // GUID:                {B55AA13D-EF20-4BFB-9550-6051D317C0D6}
    // NOTE: order has to match com definition since C# struct order is fixed!
    [StructLayout(LayoutKind.Sequential,Pack=4)]
    [Guid("B55AA13D-EF20-4BFB-9550-6051D317C0D6")]
    public struct SmXAudioWAVEFORMATEX
    {
        /// <summary>
        /// Field order, types and Pack=4 fix the native layout: two shorts, two ints, three shorts,
        /// then the inline byte block, so reordering or retyping any field shifts every later
        /// offset.
        /// </summary>
        public short wFormatTag;
        public short nChannels;
        public int nSamplesPerSec;
        public int nAvgBytesPerSec;
        public short nBlockAlign;
        public short wBitsPerSample;
        /// <summary>
        /// Gives the count of extra bytes that follow in cbExtra, which holds at most 100.
        /// </summary>
        public short cbSize;
        /// <summary>
        /// Marshalled as an inline array of exactly 100 bytes; the array must have that length when
        /// passed, and a shorter or null array cannot fill the fixed-size block.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=100)]
        public byte[] cbExtra;
    }
        


}
