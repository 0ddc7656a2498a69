/*
 * Shows six subject values from the player's actor data in the subjectList labels. It fills them
 * once in Awake and again each time the player-data subject-update event fires, and OnDestroy
 * releases that subscription.
 */
using UnityEngine;
using GameData;
using System.Collections.Generic;

public class SubjectGroupWatchCount : MonoBehaviour 
{
	public UILabel[] subjectList;

    private ISubscriber actorSubjectUpdate;

    void Awake()
    {
        actorSubjectUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_SUBJECT_UPDATE);
        actorSubjectUpdate.Handler = (args) =>
        {
            UpdateSubject();
        };

        UpdateSubject();
    }

    void OnDestroy()
    {
        if(actorSubjectUpdate!=null)
        {
            actorSubjectUpdate.Unsubscribe();
        }
        actorSubjectUpdate = null;
    }

    private void UpdateSubject()
    {
        PlayerData pd = Globals.Instance.MGameDataManager.MActorData;
        List<int> dataList = new List<int>();

        dataList.Clear();
        dataList.Add(pd.SubjectData.Literature);
        dataList.Add(pd.SubjectData.Math);
        dataList.Add(pd.SubjectData.Language);
        dataList.Add(pd.SubjectData.Technology);
        dataList.Add(pd.SubjectData.Sports);
        dataList.Add(pd.SubjectData.Art);

        // Label i gets the i-th value in the order added above (Literature, Math, Language,
        // Technology, Sports, Art), so subjectList must hold at most six labels, in that order.
        for (int i = 0; i < subjectList.GetLength(0); i++)
        {
            subjectList[i].text = dataList[i].ToString();
        }
    }
}
