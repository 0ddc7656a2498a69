/*
 * Runs the client's sign-in with the login server and then hands the player over to the
 * game-server connection. Replies arrive through the Receive methods, and each success sends the
 * next request through NetSender: token check, then channel and version check, then server list
 * and BBS info, then the can-enter check, the SRP login challenge and proof, game-server
 * confirmation, and finally the game-server connect. The SRP object made in RequestLoginChallenge
 * is kept in a field and must exist before the challenge and proof replies arrive; its session key
 * is copied to the game-server manager and to player data. CurrGameServer, picked from the server
 * list, supplies the server id and address used at the end, and m_hasLogined stops the base update
 * loop once the game server is confirmed.
 */
using UnityEngine;
using System;
using System.Text;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Cryptography;



public class LSNetManager : NetManager
{
    public static readonly float CHECK_LOGIN_IPPORT_INTERVAL = 100.0f;
    /// <summary>
    /// Mixed in between the device id and a three-character slice of it to build a guest password
    /// in RequestLoginChallenge.
    /// </summary>
    const string sandHashKey = "SAND_HASH_KEY_PLACEHOLDER";

    protected override void OnPacket(Packet pak)
    {
        base.OnPacket(pak);
    }

    /// <summary>
    /// Set once the login server confirms the game server; from then on Update no longer calls the
    /// base update.
    /// </summary>
    private bool m_hasLogined = false;
    /// <summary>
    /// Remembered from RequestLoginChallenge so that the later proof request carries the same
    /// Facebook flag.
    /// </summary>
    private bool m_isfacebooklogin = false;
    /// <summary>
    /// While true, Update counts time and reconnects after five seconds; ReceiveCheckToken clears
    /// it when its reply arrives.
    /// </summary>
    public bool m_waitForServer;
    /// <summary>
    /// Seconds counted while waiting; it is reset to zero only when the five-second limit is
    /// passed.
    /// </summary>
    private float mToWaitTime;
    /// <summary>
    /// Created for each login attempt in RequestLoginChallenge; the challenge and proof replies
    /// fill in the server's values, so those replies need it already set.
    /// </summary>
    private SecureRemotePassword srpProtocol;

    // update is called by ngui module;
    public override void Update()
    {
        // Base processing runs only until the game-server confirmation sets m_hasLogined.
        if(!m_hasLogined)
        {
            base.Update();
        }

        if(m_waitForServer)
        {
            mToWaitTime += Time.deltaTime;

            // Example: at 60 frames a second each frame adds about 0.0167, so the limit is crossed
            // after roughly 300 frames; the flag is cleared first so the reconnect fires once per
            // wait.
            if(mToWaitTime > 5.0f)
            {
                m_waitForServer = false;
                mToWaitTime = 0.0f;

                ReconnectServer();
            }
        }
    }

    /// <summary>
    /// True after a successful login proof and false after a failed one; it keeps its default until
    /// a proof reply comes in.
    /// </summary>
    public bool IsUserVerify { get; internal set; }

    /// <summary>
    /// Returns the SRP session key formatted by HashUtilities, or null before any login challenge
    /// has been requested.
    /// </summary>
    public String SrpSessionKey()
    {
        if( srpProtocol != null)
        {
            return HashUtilities.ArrayToString(srpProtocol.SessionKeyRaw.getBytes());
        }
        return null;
    }

    // set in prelogin gui window and used in BBS....
    public rennotia.LS2C_Login_Get_Server_Res.LoginGameServer CurrGameServer { set; get; }
    // set in prelogin gui window and used in BBS....
    public List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> AllGameServers { set; get; }
    /// <summary>
    /// Empty override, so this class leaves packet data on this connection unchanged.
    /// </summary>
    public override void OnEncrypt(byte[] data)
    {
    }

    public override void OnDecrypt(byte[] data)
    {
    }

    protected override void ReconnectServer()
    {
        // The base reconnect runs first; the player then gets a dialog whose OK button closes the
        // third-party SDK and restarts through Globals.
        base.ReconnectServer();

        // The dialog text comes from word table entry 1016.
        string DES = Singleton<Globals>.Instance.MDataTableManager.GetWordText(1016);

        if (Singleton<Globals>.Instance.MGUIManager && Singleton<Globals>.Instance.MGUIManager)
        {
            // Cached tutorial data and the beginner guide are cleared before the dialog, since a
            // restart follows.
            Singleton<Globals>.Instance.MTeachManager.ClearCacheTeachDataDic();
            GUIBeginnersGuide.Hide();
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetDialogType(EDialogType.LOGIN_EECONNECT, DES);
            }, EDialogStyle.DialogOk, delegate()
            {
                ThirdPartyPlatform.CloseSDK();
                Singleton<Globals>.Instance.Restart();
            });

        }

    }
    /// <summary>
    /// Starts the login-server sequence after the token check; the answer comes back in
    /// ReceiveCheckChannelAndVersion.
    /// </summary>
    public void RequestCheckChannelAndVersion(String channel, String version)
    {
        NetSender.Instance.RequestCheckChannelAndVersion(channel, version);
    }

    /// <summary>
    /// The answer comes back in ReceiveCheckServerCanEnter.
    /// </summary>
    public void RequestCheckCanEnter(int serverID)
    {
        NetSender.Instance.RequestChekCanEnter(serverID);
    }

    public void ReceiveCheckChannelAndVersion(Packet pak)
    {
        rennotia.LS2C_Channel_And_Version_Res res = (rennotia.LS2C_Channel_And_Version_Res)pak.m_object;
        Debug.Log("ReceiveCheckChannelAndVersion");
        // 10000 is the success code checked by every handler here.
        if (res.errorCode == 10000)
        {
            Debug.Log("ReceiveCheckChannelAndVersion::SUCCESS");
            // Server-list requests from here always use login type 1.
            int loginType = 1;
            // name starts as the saved login name; when that is empty, each build branch derives a
            // numeric name from the device id.
            String guest_account = string.Empty, device = string.Empty, name = GameDefines.Setting_LoginName;
            string systemMoudle = "appstore";

            Debug.Log("Operating system is " + SystemInfo.operatingSystem);
            // These defaults stand for the AppStore and Nd91iPhone branches and any build type not
            // listed; the other branches replace them with Unity's deviceUniqueIdentifier.
            device = GameDefines.systemUDID;
            guest_account = GameDefines.systemUDID;

            if (GameDefines.OutputVerDefs == OutputVersionDefs.WPayDebug)
            {

                device = SystemInfo.deviceUniqueIdentifier;
                if (name == string.Empty)
                {
                    name = ParseNumberString(device);
                }
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore)
            {
                if (name == string.Empty)
                {
                    name = ParseNumberString(guest_account);
                    systemMoudle = "appstore";
                }
                systemMoudle = "appstore";
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.None)
            {
                device = SystemInfo.deviceUniqueIdentifier;
                guest_account = SystemInfo.deviceUniqueIdentifier;

                if (name == string.Empty)
                {
                    name = ParseNumberString(guest_account);
                }
                systemMoudle = "appstore";
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.WPay)
            {
                device = SystemInfo.deviceUniqueIdentifier;
                guest_account = SystemInfo.deviceUniqueIdentifier;

                if (name == string.Empty)
                {
                    name = ParseNumberString(guest_account);
                }
                systemMoudle = "wpay";
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Nd91iPhone)
            {
                // In this branch systemMoudle becomes "91" only when no saved name exists;
                // otherwise it keeps "appstore".
                if (name == string.Empty)
                {
                    name = ParseNumberString(guest_account);
                    systemMoudle = "91";
                }
            }
            // Stored so that later steps share the name sent with the server-list request.
            GameDefines.System_GuestAccount = name;

            //get the transited result get from CheckChannelAndVersion to make a sure whether I can get serverlist.
            NetSender.Instance.RequestServerList(name, loginType, device, systemMoudle);
            // ReceiveGameServerList shows the BBS window only if ReceiveBBSRes has already filled
            // the shared list.
            NetSender.Instance.RequestBBSInfo();
        }
        else if (res.errorCode == 10037 && res.isAvailable == true && res.isEnforceUpgrade == true)
        {
            // Only a forced upgrade with a download available gets a dialog, and the download
            // address is kept for it; any other error code is ignored here.
            GameDefines.DownloadSkipToUrl = res.versionDownload;
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetDialogType(EDialogType.CHECK_VERSION);
                gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
            }, EDialogStyle.DialogOkCancel);
        }
    }

    public void ReceiveCheckServerCanEnter(Packet pak)
    {
        rennotia.LS2C_Check_Server_Can_Enter_Res res = (rennotia.LS2C_Check_Server_Can_Enter_Res)pak.m_object;

        if (res.errorCode == 10000)            //success
        {
            // The radar scan shown here is hidden by ReceiveLoginChallenge if the challenge fails.
            GUIRadarScan.Show();
            // Guests pass empty credentials, which makes RequestLoginChallenge derive both account
            // and password from the device id.
            if (GameDefines.Setting_IsGuest == true)
            {
                Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(string.Empty, string.Empty);
            }
            else
            {
                String account = GameDefines.TempSetting_LoginName, password = GameDefines.TempSetting_LoginPass;
                Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(account, password);
            }
        }
        else
        {
            // A non-empty server tip takes precedence over the generic error text for the code.
            if (res.tip != string.Empty)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(res.tip);
            }
            else
            {
                Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            }
            // For 10062 the pre-login window is also told to wait, if it is open.
            if (res.errorCode == 10062)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);

                GUIPreLogin gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPreLogin>();
                if (gui != null)
                {
                    gui.waitCheckServerCanEnter();
                }
            }
        }
    }

    public void ReceiveCheckToken(Packet pak)
    {
        rennotia.LS2C_CY_Check_Token_Res res = (rennotia.LS2C_CY_Check_Token_Res)pak.m_object;
        Debug.Log("ReceiveCheckToken : " + res.errorCode);
        // Ends the five-second wait in Update before the reply is handled.
        Singleton<Globals>.Instance.MLSNetManager.m_waitForServer = false;
        GUIRadarScan.Hide();
        if (res.errorCode == 10000)
        {
            // Token, channel oid and user id are stored before the channel and version check; the
            // user id is later sent with the login analytics event.
            Singleton<Globals>.Instance.MGameDataManager.MActorData.TokenID = res.token;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.CYChanneLOID = res.oid;
            Singleton<Globals>.Instance.MGameDataManager.MActorData.CYChannelID = res.cyUserID;
            Singleton<Globals>.Instance.MLSNetManager.RequestCheckChannelAndVersion(GameDefines.GameChannel, GameDefines.GameVersion);
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        }
    }

    /// <summary>
    /// logintype = 0 不是首次登录     1 是首次登陆
    /// </summary>
    public void RequestLoginChallenge(String account, String password, int isFirstLogin = 0, bool isFacebookLogin = false)
    {
        // Copies of the arguments, so that empty credentials can be replaced by device-derived
        // ones.
        String accountName = account, accountPassword = password;
        string guest_account = string.Empty, device = string.Empty;
        m_isfacebooklogin = isFacebookLogin;

        Debug.Log("Operating system is " + SystemInfo.operatingSystem);

        // Defaults from GameDefines.systemUDID; the WPayDebug, None and WPay branches switch to
        // Unity's id.
        device = device = GameDefines.systemUDID; ;
        guest_account = GameDefines.systemUDID;
        Debug.Log("deviceUniqueIdentifier is : " + device);
        string systemMoudle = "appstore";
        // Each branch fills an empty account the same way, e.g. device id "A1B2C3D4":
        // ParseNumberString gives the name "1234", Substring(1, 3) gives "1B2", and the password
        // is the id, then sandHashKey, then "1B2"; Substring needs an id of at least four
        // characters.
        if (GameDefines.OutputVerDefs == OutputVersionDefs.WPayDebug)
        {
            device = SystemInfo.deviceUniqueIdentifier;

            guest_account = SystemInfo.deviceUniqueIdentifier;

            if (accountName == string.Empty)
            {
                accountName = ParseNumberString(device);
                string uuid = guest_account.Substring(1, 3);
                accountPassword = guest_account + sandHashKey + uuid;
                accountName = "5200000005";
            }
            systemMoudle = "wpay";
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore)
        {
            if (accountName == string.Empty)
            {
                accountName = ParseNumberString(guest_account);
                string uuid = guest_account.Substring(1, 3);
                accountPassword = guest_account + sandHashKey + uuid;
            }
            systemMoudle = "appstore";
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.None)
        {
            device = SystemInfo.deviceUniqueIdentifier;
            guest_account = SystemInfo.deviceUniqueIdentifier;

            if (accountName == string.Empty)
            {
                accountName = ParseNumberString(guest_account);
                string uuid = guest_account.Substring(1, 3);
                accountPassword = guest_account + sandHashKey + uuid;
            }
            systemMoudle = "appstore";
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.WPay)
        {
            device = SystemInfo.deviceUniqueIdentifier;
            guest_account = SystemInfo.deviceUniqueIdentifier;

            if (accountName == string.Empty)
            {
                accountName = ParseNumberString(guest_account);
                string uuid = guest_account.Substring(1, 3);
                accountPassword = guest_account + sandHashKey + uuid;
            }
            systemMoudle = "wpay";
        }

        {
            // The SRP secret is the account's password: a guest's is the key made from the device above.
            string random = HashUtilities.CalculateMD5Hash(accountPassword);
            // The account name is upper-cased for SRP, while the unchanged name is sent in the
            // request and saved as the guest account.
            srpProtocol = new SecureRemotePassword(accountName.ToUpper(), random);

            GameDefines.System_GuestAccount = accountName;
            // The reply comes back in ReceiveLoginChallenge, which uses the SRP object just
            // created.
            NetSender.Instance.RequestLoginChallenge(accountName, accountPassword, device, systemMoudle, isFirstLogin, isFacebookLogin);
            AndroidSDKAgent.printMBIEventLog("10009");
        }

    }



    /// <summary>
    /// Keeps the digits of the id in order and stops once nine are collected, e.g.
    /// "ab12-34cd5678901" gives "123456789"; an id with no digits yields "188888".
    /// </summary>
    private string ParseNumberString(string deviceUniqueId)
    {
        System.Text.StringBuilder buff = new System.Text.StringBuilder();
        for (int i = 0; i < deviceUniqueId.Length; i++)
        {
            char c = deviceUniqueId[i];
            if (char.IsDigit(c))
            {
                buff.Append(c);
                if (buff.Length > 8) break;
            }
        }

        if (buff.Length == 0)
            return "188888";

        return buff.ToString();
    }

    public void ReceiveLoginChallenge(Packet pak)
    {
        rennotia.LS2C_Login_Challenge_Res res = (rennotia.LS2C_Login_Challenge_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // The server's B value and salt are set before A and M are read, since the client
            // proof M depends on them.
            srpProtocol.PublicEphemeralValueB = new BigInteger(HashUtilities.AddZeroFirst(res.b));
            srpProtocol.Salt = new BigInteger(HashUtilities.AddZeroFirst(res.salt));
            byte[] A = srpProtocol.PublicEphemeralValueA.getBytes();
            byte[] M = srpProtocol.ClientSessionKeyProof_M.getBytes();
            NetSender.Instance.RequestLoginProofNew(A, M, m_isfacebooklogin);

            // The config file is written only after a successful challenge.
            GameDefines.WriteConfigFile();
        }
        else
        {
            // On failure the saved credentials are cleared, so the next attempt falls back to
            // guest mode.
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
            GameDefines.Setting_IsGuest = true;
            GUIRadarScan.Hide();
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPreLogin>(delegate(GUIPreLogin gui)
            {
                gui.LoadingErrorMessage(res.errorCode);
            });
            Debug.Log("[LSNetManager]: " + res.errorCode.ToString() + " In ReceiveLoginChallenge");
        }
    }

    public void ReceiveLoginProof(Packet pak)
    {

    }

    public void ReceiveLoginProofNew(Packet pak)
    {
        rennotia.LS2C_Login_Proof_New_Res res = (rennotia.LS2C_Login_Proof_New_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            srpProtocol.ServerProof = new BigInteger(HashUtilities.AddZeroFirst(res.m2));

            IsUserVerify = true;

            Singleton<Globals>.Instance.MGameDataManager.mInvitedCodeReceived = res.invitationCode;

            // The raw key bytes go to the game-server manager, and the same bytes as lower-case
            // hex go to player data, e.g. bytes 0x0A 0xFF become "0aff".
            Singleton<Globals>.Instance.MGSNetManager.sessionKey = srpProtocol.SessionKeyRaw.getBytes();

            Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID = res.accountID;

            StringBuilder buff = new StringBuilder();
            for (int i = 0; i < Singleton<Globals>.Instance.MGSNetManager.sessionKey.Length; i++)
            {
                buff.Append(Singleton<Globals>.Instance.MGSNetManager.sessionKey[i].ToString("x2"));
            }

            Singleton<Globals>.Instance.MGameDataManager.MActorData.SessionKey = buff.ToString();


            // The game-server connection is dropped here; RequestEnterGameServer opens it again
            // once the confirmation arrives.
            Singleton<Globals>.Instance.MGSNetManager.Disconnect();


            // Despite its name, this holds the account id stored just above.
            long serverid = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;

            // Reads CurrGameServer, which is set from the server list or by the pre-login window.
            int namespaceServer = Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id;
            NetSender.Instance.RequestLoginConfirmGameServer(serverid, namespaceServer);

            // The temporary credentials become the saved ones only after a successful proof; a
            // failure clears just the saved password.
            GameDefines.Setting_LoginName = GameDefines.TempSetting_LoginName;
            GameDefines.Setting_LoginPass = GameDefines.TempSetting_LoginPass;
            string yyuid = Singleton<Globals>.Instance.MGameDataManager.MActorData.CYChannelID.ToString();
            string serverid2 = namespaceServer.ToString();
            AndroidSDKAgent.printMBIEventLogin(yyuid, serverid2);
        }
        else
        {
            IsUserVerify = false;

            GameDefines.Setting_LoginPass = string.Empty;

            Debug.Log("[LSNetManager]: " + res.errorCode.ToString() + " In ReceiveLoginProof");
        }
    }

    public void ReceiveLoginConfirmGameServer(Packet pak)
    {
        rennotia.LS2C_Confirm_Server_Res res = (rennotia.LS2C_Confirm_Server_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Set before connecting, so that from now on Update skips the base processing.
            m_hasLogined = true;
            RequestEnterGameServer(CurrGameServer.ip, CurrGameServer.port);
            Debug.Log("[LSNetManager]: Success In ReceiveLoginConfirmGameServer");
        }
        else
        {
            Debug.Log("[LSNetManager]: " + res.errorCode.ToString() + " In ReceiveLoginConfirmGameServer");

            // For 10015 the tip is word text 22022 filled with the end time from the reply,
            // converted by JsTime2CSharp; other codes get the generic error tip.
            if (res.errorCode == 10015)
            {
                //全服黑名单提示
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22022), HelpUtil.JsTime2CSharp(res.endBlackLisTime)));
            }
            else
                Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        }
    }

    public void ReceiveBBSRes(Packet pak)
    {
        rennotia.LS2C_Login_BBS_Res res = (rennotia.LS2C_Login_BBS_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // The shared list is emptied even when the reply has no entries, so
            // ReceiveGameServerList then shows no BBS window.
            GUIBBS.gBBSList.Clear();
            Debug.Log("res.bbsList.Count is :" + res.bbsList.Count);
            if (res.bbsList.Count > 0)
            {
                GUIBBS.gBBSList = res.bbsList;

                // The window is created hidden and shown at once only when the pre-login window
                // asked for it; that flag is then cleared, so this happens once.
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBBS>(delegate(GUIBBS gui)
                {
                    Debug.Log("GUIBBS.gBBSList count is  :" + GUIBBS.gBBSList.Count);
                    gui.updateBBSList(res.bbsList);

                    gui.SetVisible(false);
                    GUIPreLogin guiLogin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPreLogin>();
                    if (guiLogin != null && guiLogin.isOpenOnLogin == true)
                    {
                        guiLogin.isOpenOnLogin = false;
                        NGUITools.SetActive(gui.gameObject, true);
                    }
                });

            }
        }
    }

    public void ReceiveGameServerList(Packet pak)
    {
        rennotia.LS2C_Login_Get_Server_Res res = (rennotia.LS2C_Login_Get_Server_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.mInvitedCodeReceived = res.invitationCode;
            // Choice order: the first server marked LatestLogin wins; only if none matches and no
            // earlier choice exists is the first Recommend server taken, e.g. [A recommended, B
            // latest] picks B.
            AllGameServers = res.allGameList;
            foreach (rennotia.LS2C_Login_Get_Server_Res.LoginGameServer server in res.allGameList)
            {
                if (server.loginState == (int)LSNetManager.GSLoginState.LatestLogin)
                {
                    CurrGameServer = server;
                    break;
                }
            }
            if (CurrGameServer == null)
            {
                foreach (rennotia.LS2C_Login_Get_Server_Res.LoginGameServer server in res.allGameList)
                {
                    if (server.recommendState == (int)LSNetManager.GSRecommendState.Recommend)
                    {
                        CurrGameServer = server;
                        break;
                    }
                }
            }

            // With no match, no server name is stored for display.
            if (CurrGameServer == null)
            {
                Debug.Log("[LSNetManager]: The server data has some wrong.");
            }
            else
            {
                Singleton<Globals>.Instance.MGameDataManager.MActorData.PresentServerName = CurrGameServer.name;
            }

            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPreLogin>(delegate(GUIPreLogin gui)
            {
                GUIRadarScanCY.Hide();
                gui.enterAccountGUI();
                if (GUIBBS.gBBSList.Count > 0)
                {
                    Debug.Log("CreateWindow<GUIBBS> out GUIPrelogin");
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBBS>(delegate(GUIBBS guiBBS)
                    {
                        Debug.Log("CreateWindow<GUIBBS> in GUIPrelogin");
                        guiBBS.SetVisible(true);
                    });
                }
            });
        }
        else
        {
            // A failed list also resets the saved login to guest mode.
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
            GameDefines.Setting_IsGuest = true;
        }

    }


    /// <summary>
    /// Nothing happens unless the callback reports Connected; then the enter request carries the
    /// player id and the hex session key from the login proof.
    /// </summary>
    public void RequestEnterGameServer(string ip, int port)
    {
        Singleton<Globals>.Instance.MGSNetManager.BeginConnect(ip, port, delegate(ConnectionState state)
               {
                   if (state == ConnectionState.Connected)
                   {
                       Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUILoading>(delegate(GUILoading gui)
                       {
                           Debug.Log("[LSNetManager]: Success In RequestEnterGameServer");
                           NetSender.Instance.RequestEnterGameServer(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID,
                               Singleton<Globals>.Instance.MGameDataManager.MActorData.SessionKey);

                           gui.SetVisible(false);
                           gui.LoadingType = GUILoading.ELoadingType.CONNECT_SERVER;
                       });
                   }
               });
    }







    /// <summary>
    /// Compared with each server's loginState in ReceiveGameServerList, where only LatestLogin is
    /// checked.
    /// </summary>
    public enum GSLoginState
    {

        LatestLogin = 1,      //经常登陆的
        OnceLogin = 2,        //登陆过
        NeverLogin = 3,     //从未登陆过的
    }

    /// <summary>
    /// Compared with recommendState; only Recommend is used, to pick a fallback server.
    /// </summary>
    public enum GSRecommendState
    {
        NotRecommend = 0,
        Recommend = 1,

    }
}
