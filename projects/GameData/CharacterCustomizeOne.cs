using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A girl's 3D figure built from body-part models. Each worn part is a child loaded from
/// MODEL_PATH + part name + part id and kept per part slot (the item's small category, or the
/// part type of CharacterConfig for her default body). The figure's Animator runs the controller
/// chosen by changeCharacterAnimationController.
/// </summary>
public class CharacterCustomizeOne : MonoBehaviour
{
    public const string MODEL_PATH = "Character/Model/";
    public const string TEXTURE_PATH = "Character/Texture/";
    public const string CONTROLLER_PATH = "Character/AnimatorController/";
    public const string CHANGE_PARTICLE_PATH = "3DEffectRes/Prefabs/Eff_Huanzhuang";
    public const float CHANGE_PARTICLE_TIME = 2f;

    private Dictionary<int, GameObject> _mPartDict = new Dictionary<int, GameObject>();
    private Animator _mAnimator = null;

    /// <summary>
    /// The old component switch: shows or hides the figure's object.
    /// </summary>
    public bool active
    {
        get { return gameObject.active; }
        set { gameObject.active = value; }
    }

    public Animator getCharacterAnimator()
    {
        if (_mAnimator == null)
        {
            _mAnimator = gameObject.GetComponent<Animator>();
            if (_mAnimator == null)
                _mAnimator = gameObject.AddComponent<Animator>();
        }
        return _mAnimator;
    }

    public void changeCharacterAnimationController(string controllerName)
    {
        getCharacterAnimator().runtimeAnimatorController = Resources.Load(CONTROLLER_PATH + controllerName, typeof(RuntimeAnimatorController)) as RuntimeAnimatorController;
    }

    /// <summary>
    /// Plays the figure's look-at-new-clothes move for a part slot.
    /// </summary>
    public void changeCharacterAnimation(int partType)
    {
        getCharacterAnimator().SetInteger("ChangePart", partType);
    }

    public void playeChangeParticle()
    {
        GameObject particle = Instantiate(Resources.Load(CHANGE_PARTICLE_PATH)) as GameObject;
        particle.transform.parent = transform;
        particle.transform.localPosition = Vector3.zero;
        Destroy(particle, CHANGE_PARTICLE_TIME);
    }

    /// <summary>
    /// Takes every part off.
    /// </summary>
    public void ResetCharacter()
    {
        foreach (GameObject part in _mPartDict.Values)
            Destroy(part);
        _mPartDict.Clear();
    }

    /// <summary>
    /// Wears partName + partIDStr in slot partType in place of what the slot held. Texture names
    /// that are not empty dress the part's two materials; isYuyi (fish-tail suits) is passed to the
    /// Animator as "Yuyi" for the poses that take it.
    /// </summary>
    public void ChangePart(string partName, string partIDStr, int partType, bool playParticle, string textureName0, string textureName1, bool isYuyi)
    {
        takeOffPart(partType, false);
        GameObject part = Instantiate(Resources.Load(MODEL_PATH + partName + partIDStr)) as GameObject;
        part.name = partName + partIDStr;
        part.transform.parent = transform;
        part.transform.localPosition = Vector3.zero;
        part.transform.localRotation = Quaternion.identity;
        part.transform.localScale = Vector3.one;
        Renderer partRenderer = part.GetComponent<Renderer>();
        if (partRenderer != null)
        {
            Material[] materials = partRenderer.materials;
            if (!string.IsNullOrEmpty(textureName0))
                materials[0].mainTexture = Resources.Load(TEXTURE_PATH + textureName0, typeof(Texture2D)) as Texture2D;
            if (!string.IsNullOrEmpty(textureName1) && materials.Length > 1)
                materials[1].mainTexture = Resources.Load(TEXTURE_PATH + textureName1, typeof(Texture2D)) as Texture2D;
        }
        _mPartDict[partType] = part;
        getCharacterAnimator().SetBool("Yuyi", isYuyi);
        if (playParticle)
            playeChangeParticle();
    }

    public void takeOffPart(int partType, bool playParticle)
    {
        GameObject part;
        if (_mPartDict.TryGetValue(partType, out part))
        {
            Destroy(part);
            _mPartDict.Remove(partType);
        }
        if (playParticle)
            playeChangeParticle();
    }

    /// <summary>
    /// The girl's default body with a whole model name (such as "D0101") worn in place of its base
    /// model, slot 0.
    /// </summary>
    public void generateCharacterFromConfig(int girlLogicID, string modelName)
    {
        WearDefaultBody(girlLogicID);
        ChangePart(modelName, string.Empty, 0, false, string.Empty, string.Empty, false);
    }

    /// <summary>
    /// The girl in the items given by LogicID (from the server); the figure is built the same
    /// way for the player's own girl and for others.
    /// </summary>
    public void generageCharacterFormServerLogicID(int girlLogicID, List<int> itemLogicIDs, bool isSelf)
    {
        WearDefaultBody(girlLogicID);
        ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
        foreach (int itemLogicID in itemLogicIDs)
        {
            ItemConfig.ItemElement element;
            if (itemConfig.GetItemElement(itemLogicID, out element))
                WearItem(element);
        }
    }

    /// <summary>
    /// The player's girl in the clothes she wears.
    /// </summary>
    public void generageCharacterFormGirlData(GirlData girlData)
    {
        WearDefaultBody(girlData.BasicData.LogicID);
        foreach (ItemSlotData slotData in girlData.ClothDatas.Values)
        {
            if (slotData.MItemData != null && slotData.MItemData.BasicData.ItemConfigElement != null)
                WearItem(slotData.MItemData.BasicData.ItemConfigElement);
        }
    }

    void WearDefaultBody(int girlLogicID)
    {
        ResetCharacter();
        CharacterConfig.CharacterObject characterObject;
        if (!Singleton<Globals>.Instance.MDataTableManager.GetConfig<CharacterConfig>().GetCharacterObject(girlLogicID, out characterObject))
            return;
        foreach (CharacterConfig.PartInfo info in characterObject.PartInfoList)
            ChangePart(info.partModelName, string.Empty, info.partType, false, string.Empty, string.Empty, false);
    }

    // Model names end in the three-character part id ("Hair005"); "0" means no model.
    void WearItem(ItemConfig.ItemElement element)
    {
        string modelName = element.ModelName;
        if (string.IsNullOrEmpty(modelName) || modelName == "0" || modelName.Length <= 3)
            return;
        ChangePart(modelName.Substring(0, modelName.Length - 3), modelName.Substring(modelName.Length - 3), element.ItemSmallCategory, false,
            element.OutTextureName0, element.OutTextureName1, element.ItemSmallCategory == 12 && element.nItemMaterial == 2);
    }
}
