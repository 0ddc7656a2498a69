using System.Collections.Generic;
using rennotia;

/// <summary>
/// The chat cache: the world channel (WorldChatDetail/WorldChatPlayer, parallel lists) and the
/// private conversations (PrivateChat/PrivatePlayer, one entry per partner), kept while the chat
/// window is closed.
/// </summary>
public class ChatManager
{
    // The world cache keeps the newest messages only.
    public const int MAX_WORLD_CHAT = 100;

    public List<BI_Chat_Detail> WorldChatDetail = new List<BI_Chat_Detail>();
    public List<BI_Chat_Player> WorldChatPlayer = new List<BI_Chat_Player>();
    public List<BI_Chat_Detail> PrivateChat = new List<BI_Chat_Detail>();
    public List<BI_Chat_Player> PrivatePlayer = new List<BI_Chat_Player>();

    // The partner of the private chat shown or about to be shown.
    public BI_Chat_Player TargetPlayerObj;
    public long CurrentPlayerID;

    // Paging position in the world cache.
    public int Index;

    public bool IsCreatChat;
    public bool IsStartTiming;
    public bool IsOpenWorldChat;
    public bool IsOpenTargetPrivateChat;

    public void SetWorldChatListCount(BI_Chat_Detail detail, BI_Chat_Player player)
    {
        WorldChatDetail.Add(detail);
        WorldChatPlayer.Add(player);
        if (WorldChatDetail.Count > MAX_WORLD_CHAT)
        {
            WorldChatDetail.RemoveAt(0);
            WorldChatPlayer.RemoveAt(0);
        }
    }

    // Adds the messages to the conversation with player, opening one if there is none yet.
    public void PrivateChatCache(BI_Chat_Detail detail, BI_Chat_Player player)
    {
        for (int i = 0; i < PrivatePlayer.Count; i++)
        {
            if (PrivatePlayer[i].roleId == player.roleId)
            {
                PrivateChat[i].messages.AddRange(detail.messages);
                return;
            }
        }
        PrivatePlayer.Add(player);
        PrivateChat.Add(detail);
    }
}
