/*
 * Drives the info panel for a selected map building. InitControl fills in the title, description
 * and preview model and greys out the actions the building does not allow. DeinitControl returns
 * the model to the pool. ButtonCallback turns each button press into a map event and, for every
 * action except Rotate and unknown params, hides the panel.
 */
using System;
using UnityEngine;
public class ControlBuilding : ControlsScript
{
    public Rect imageArea;
    public GUIIndentedText titleText;
    public GUIIndentedText descriptionText;
    public GameObject buttonBar;
    public GUIButton moveButton;
    public GUIButton sellButton;
    public GUIButton storeButton;
    public GUIButton rotateButton;
    public GUIButton playButton;
    /// <summary>
    /// Preview instance borrowed from ObjectPool, returned on deinit and before each rebuild.
    /// </summary>
    private GameObject image;
    protected override void DeinitControl()
    {
        if (this.image != null)
        {
            ObjectPool.Instance.Reclaim(this.image);
            this.image = null;
        }
    }
    protected override void InitControl()
    {
        Utils.DebugLog("InitControl");
        if (this.image != null)
        {
            ObjectPool.Instance.Reclaim(this.image);
        }
        // Clears every greyed state first, because the same panel is reused for different
        // buildings.
        this.sellButton.Grayed = (this.storeButton.Grayed = (this.moveButton.Grayed = (this.rotateButton.Grayed = (this.playButton.Grayed = false))));
        CBuilding info = GameUtils.GetBuildingById(this.id);
        this.titleText.Text = T._(info.name);
        this.descriptionText.Text = GameUtils.GetBuildingDescription(info.id);
        // Nests (both kinds) and any unique building can be neither sold nor stored.
        this.sellButton.Grayed = this.storeButton.Grayed = (info.id == Buildings.BUILDING_NEST_21 || info.id == Buildings.BUILDING_LOVE_NEST_35 || info.unique_id > Buildings.UNIQUE_BUILDING_NONE);
        // Play is only offered for action buildings, and never for the two nest kinds.
        this.playButton.Grayed = (!Agent.IsActionBuilding(info.id) || info.id == Buildings.BUILDING_NEST_21 || info.id == Buildings.BUILDING_LOVE_NEST_35);
        if (info.sell_only)
        {
            this.moveButton.Grayed = (this.storeButton.Grayed = true);
        }
        // Builds the preview for this id, fitted into imageArea.
        this.image = Utils.CreateBuildingAndPosition(this.id, this.imageArea, base.gameObject);
        this.moveButton.Text = T._("Move");
        this.sellButton.Text = T._("Sell");
        this.storeButton.Text = T._("Store");
        this.rotateButton.Text = T._("Rotate");
        this.playButton.Text = T._("Play");
    }
    /// <summary>
    /// Every press clears the current target immediately. The chosen action is then queued as a map
    /// event, and the panel hides itself for every action except Rotate.
    /// </summary>
    public void ButtonCallback(string param)
    {
        EventManager.instance.TriggerEvent(new MapEvent("DeselectTarget", 0));
        if (param.Equals("Close"))
        {
            EventManager.instance.TriggerEvent(new MapEvent("DeselectObject", 0));
            base.SendMessage("HideCallback", string.Empty);
        }
        else
        {
            if (param.Equals("Move"))
            {
                EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingMove", 0));
                base.SendMessage("HideCallback", string.Empty);
            }
            else
            {
                if (param.Equals("Rotate"))
                {
                    // Rotate leaves the panel open so it can be pressed repeatedly.
                    EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingRotateControl", 0));
                }
                else
                {
                    if (param.Equals("Play"))
                    {
                        EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingPlay", 0));
                        base.SendMessage("HideCallback", string.Empty);
                    }
                    else
                    {
                        if (param.Equals("Sell"))
                        {
                            EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingSell", 0));
                            base.SendMessage("HideCallback", string.Empty);
                        }
                        else
                        {
                            // The store action arrives as "Storage", even though the button is
                            // labelled "Store".
                            if (param.Equals("Storage"))
                            {
                                EventManager.instance.QueueEvent(new MapEvent("SelectedBuildingStorage", 0));
                                base.SendMessage("HideCallback", string.Empty);
                            }
                        }
                    }
                }
            }
        }
    }
}
