/*
 * Renders one entry of the messages list, showing a request from another player with Accept and
 * Ignore buttons and an optional reward picture. Init stores the request, draws the picture
 * through updateIcon and sizes the text by whether the picture background ended up on. Either
 * button leads to processRequest, which queues ACTION_REQUEST_PROCESS to the server, removes the
 * request from GameManager, grants its contents locally, and signals the list through a "Call"
 * event for "Requests" once isDone is set. Accepted requests may then open the send-gift window
 * with a reply. Mystery gifts take two presses: the first reveals and grants the gift and keeps
 * the entry with an OK button, and the second only marks it done.
 */
using UnityEngine;
using System;

public class RequestItemScript : MonoBehaviour
{
    public GUIIndentedText mainText;
    public GUIButton acceptButton;
    public GUIButton ignoreButton;
    public tk2dSprite rewardIcon;
    public tk2dSprite rewardBg;
    public PlayerIconScript playerIcon;
    /// <summary>
    /// Rectangle inside this entry where a building or dino picture is placed and scaled.
    /// </summary>
    public Rect imageArea;
    /// <summary>
    /// Maximum text widths used when the reward background is shown and when it is not.
    /// </summary>
    public float textWidthIcon = 0;
    public float textWidthNoIcon = 0;

    /// <summary>
    /// Read by the owning list to drop finished entries and to count open ones.
    /// </summary>
    public bool isDone = false;

    /// <summary>
    /// Set after a mystery gift is revealed, so the next press only finishes the entry.
    /// </summary>
    private bool dismiss = false;

    private GameManager.RequestInfo request;

    public void Init(GameManager.RequestInfo req)
    {
        request = req;
        updateIcon(true);
        playerIcon.Init(req.senderId, req.senderFbuid);
        // Must come after updateIcon, which decides whether rewardBg is enabled.
        mainText.maxWidth = rewardBg.Enabled ? textWidthIcon : textWidthNoIcon;
        mainText.Text = Sprintf.s(T._("%s says:\n%s"), request.fromName, request.message);
    }

    // from gui list
    private void ButtonCallback(string param)
    {
        // "SendBack" is accepted but has no effect.
        if (param.Equals("Accept"))
        {
            processRequest(true);
        }
        else if (param.Equals("Ignore"))
        {
            processRequest(false);
        }
        else if (param.Equals("SendBack"))
        {
        }
    }

    /// <summary>
    /// Hides icon and background, then shows them per request type. For sent gifts, param1 is the
    /// gift kind and param2 a building id, dino id or amount. For mystery gifts, param2 is the kind
    /// and param3 the id or amount. With isInitial true a mystery gift shows its generic icon; with
    /// false, after reveal, it shows the actual contents.
    /// </summary>
    private void updateIcon(bool isInitial)
    {
        rewardIcon.Enabled = false;
        rewardBg.Enabled = false;

        acceptButton.Text = T._("Accept");

        if (request.type == Gifts.REQUEST_GIFT_SENT)
        {
            // "Accept & Send" appears only when the gift is not itself a response, matching
            // checkSendBack, which sends a reply only in that case.
            if (request.responseValue > Gifts.RESPONSE_NONE)
            {
                acceptButton.Text = T._("Accept");
            }
            else
            {
                acceptButton.Text = T._("Accept & Send");
            }
            if (request.param1 == Gifts.GIFT_BUILDING)
            {
                addBuildingImage(GameUtils.GetBuildingById(request.param2));
            }
            else if (request.param1 == Gifts.GIFT_DINO)
            {
                addDinoImage(GameUtils.GetDinoById(request.param2));
            }
            else if (request.param1 == Gifts.GIFT_ENERGY)
            {
                rewardIcon.Enabled = rewardBg.Enabled = true;
                rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_energy");
            }
            else if (request.param1 == Gifts.GIFT_COINS)
            {
                rewardIcon.Enabled = rewardBg.Enabled = true;
                rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_coins");
            }
            else if (request.param1 == Gifts.GIFT_MYSTERY)
            {
                if (isInitial)
                {
                    rewardIcon.Enabled = rewardBg.Enabled = true;
                    rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_mysterygift");
                }
                else
                {
                    if (request.param2 == Gifts.MYSTERY_GIFT_COINS)
                    {
                        rewardIcon.Enabled = rewardBg.Enabled = true;
                        rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_coins");
                    }
                    else if (request.param2 == Gifts.MYSTERY_GIFT_ENERGY)
                    {
                        rewardIcon.Enabled = rewardBg.Enabled = true;
                        rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_energy");
                    }
                    else if (request.param2 == Gifts.MYSTERY_GIFT_BUILDING)
                    {
                        addBuildingImage(GameUtils.GetBuildingById(request.param3));
                    }
                    else if (request.param2 == Gifts.MYSTERY_GIFT_DINO)
                    {
                        addDinoImage(GameUtils.GetDinoById(request.param3));
                    }
                }
            }
        }
        else if (request.type == Gifts.REQUEST_EXPAND_CREW)
        {
            acceptButton.Text = T._("Help Out");
        }
        else if (request.type == Gifts.REQUEST_ADD_NEIGHBOR)
        {
            acceptButton.Text = T._("Accept");
        }
        else if (request.type == Gifts.REQUEST_QUEST_GIVE)
        {
            acceptButton.Text = T._("Help Out");
        }
        else if (request.type == Gifts.REQUEST_SEND_ENERGY)
        {
            rewardIcon.Enabled = rewardBg.Enabled = true;
            rewardIcon.spriteId = rewardIcon.GetSpriteIdByName("reward_energy");
            acceptButton.Text = T._("Accept & Send");
        }
    }

    /// <summary>
    /// A null building shows nothing. Otherwise the background is turned on and the building is
    /// created as a child fitted to imageArea.
    /// </summary>
    private void addBuildingImage(CBuilding bldg)
    {
        if (bldg != null)
        {
            rewardBg.Enabled = true;
            Utils.CreateBuildingAndPosition(bldg.id, imageArea, gameObject);
        }
    }

    /// <summary>
    /// A null dino shows nothing. Otherwise the dino object is parented to this entry, fitted to
    /// imageArea, and starts its idle animation at a random time.
    /// </summary>
    private void addDinoImage(CDinoInfo dino)
    {
        if (dino != null)
        {
            rewardBg.Enabled = true;
            GameObject dinoObj = dino.GetObject();
            dinoObj.transform.parent = gameObject.transform;
            Utils.ScaleAndPositionDino(dinoObj, imageArea);
            Utils.PlayDinoAnimationRandomTime(dinoObj, "Idle");
        }
    }

    private void processRequest(bool accept)
    {
        // A second press after a mystery reveal only marks the entry done and asks the list to
        // refresh.
        if (dismiss)
        {
            isDone = true;
            refreshItems();
            return;
        }

        ActionData action = new ActionData();
        action.action = Constants.ACTION_REQUEST_PROCESS;
        // The request id is sent as a string, with 1 for accept and 0 for ignore.
        action.stringParam1 = request.requestId.ToString();
        action.intParam1 = accept ? 1 : 0;
        ConnectionManager.Instance.QueueAction(action);
        Destroy(ignoreButton.gameObject);
        GameManager.Instance.RemoveRequest(request.requestId);
        isDone = true;

        // Ignoring stops here: nothing is granted and no reply is offered.
        if (!accept)
        {
            refreshItems();
            return;
        }

        // from "server"
        if (request.type == Gifts.REQUEST_GIFT_SENT)
        {
            if (request.param1 == Gifts.GIFT_BUILDING)
            {
                GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, request.param2, true);
            }
            else if (request.param1 == Gifts.GIFT_DINO)
            {
                GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, request.param2, true);
            }
            else if (request.param1 == Gifts.GIFT_ENERGY)
            {
                GameManager.Instance.AddEnergy(request.param2);
                AnalyticsManager.Instance.EventEnergyEarn(request.param2, "other", GameManager.Instance.Level);
            }
            else if (request.param1 == Gifts.GIFT_COINS)
            {
                GameManager.Instance.Coins += request.param2;
                AnalyticsManager.Instance.EventCoinsEarn(request.param2, "gift", GameManager.Instance.Level);
            }
            else if (request.param1 == Gifts.GIFT_MYSTERY)
            {
                if (request.param2 == Gifts.MYSTERY_GIFT_COINS)
                {
                    GameManager.Instance.Coins += request.param3;
                    AnalyticsManager.Instance.EventCoinsEarn(request.param3, "gift", GameManager.Instance.Level);
                    mainText.Text = Sprintf.s(T._("You've found %s coins!"), Utils.FormatNumber(request.param3));
                }
                else if (request.param2 == Gifts.MYSTERY_GIFT_ENERGY)
                {
                    GameManager.Instance.AddEnergy(request.param3);
                    AnalyticsManager.Instance.EventEnergyEarn(request.param3, "other", GameManager.Instance.Level);
                    mainText.Text = Sprintf.s(T._("You've found %s energy!"), Utils.FormatNumber(request.param3));
                }
                else if (request.param2 == Gifts.MYSTERY_GIFT_BUILDING)
                {
                    GameManager.Instance.AddToStorage(Constants.OBJECT_BUILDING, request.param3, true);
                    mainText.Text = Sprintf.s(T._("You've found %s! It's been placed in the storage."), T._(GameUtils.GetBuildingById(request.param3).name));
                }
                else if (request.param2 == Gifts.MYSTERY_GIFT_DINO)
                {
                    GameManager.Instance.AddToStorage(Constants.OBJECT_DINO, request.param3, true);
                    mainText.Text = Sprintf.s(T._("You've found a %s! It's been placed in the storage."), GameUtils.GetDinoById(request.param3).GetName());
                }
                // A mystery gift keeps the entry open by undoing isDone and setting dismiss, then
                // redraws the picture with the revealed contents. refreshItems therefore does
                // nothing for it on this press.
                isDone = false;
                dismiss = true;
                updateIcon(false);
            }
        }
        else if (request.type == Gifts.REQUEST_EXPAND_CREW)
        {

        }
        else if (request.type == Gifts.REQUEST_ADD_NEIGHBOR)
        {
            // The sender is looked up by internal id. If not found, nothing is marked.
            GameManager.FriendInfo friend = GameManager.Instance.GetFriendById(request.senderId);
            if (friend != null)
            {
                friend.isNeighbor = true;
                EventManager.instance.QueueEvent(new BottomBarEvent("FriendOvertaken", 0));
            }
        }
        else if (request.type == Gifts.REQUEST_QUEST_GIVE)
        {

        }
        else if (request.type == Gifts.REQUEST_SEND_ENERGY)
        {
            // For energy requests the amount is carried in param1.
            GameManager.Instance.AddEnergy(request.param1);
            AnalyticsManager.Instance.EventEnergyEarn(request.param1, "other", GameManager.Instance.Level);
        }

        // A revealed mystery gift turns the accept button into OK for the dismissing press; every
        // other accepted request loses the button.
        if (dismiss)
        {
            acceptButton.Text = T._("OK");
        }
        else
        {
            Destroy(acceptButton.gameObject);
        }
        refreshItems();
        checkSendBack();
    }

    private void refreshItems()
    {
        if (isDone)
        {
            EventManager.instance.QueueEvent(new WindowEvent("Call", "Requests"));
        }
    }

    /// <summary>
    /// Builds a "Call" event for the SendGift window. Its list starts with REQUEST_GIFT_SENT,
    /// followed by the gift kind and its amount or parameters. A sender fbuid of length 0 or 1
    /// means the reply goes to the internal sender id instead. Types without a branch below queue
    /// nothing.
    /// </summary>
    private void checkSendBack()
    {
        string fbuid = request.senderFbuid;
        WindowEvent messageEvent = new WindowEvent("Call", "SendGift");
        messageEvent.list.Add(Gifts.REQUEST_GIFT_SENT);
        if (fbuid.Length <= 1)
        {
            messageEvent.recipients.Add(request.senderId);
        }
        else
        {
            messageEvent.recipientFbuids.Add(fbuid);
        }

        if (request.type == Gifts.REQUEST_GIFT_SENT)
        {
            // A gift that is itself a response gets no reply.
            if (request.responseValue > Gifts.RESPONSE_NONE)
            {
                return;
            }

            messageEvent.list.Add(Gifts.GIFT_COINS);
            messageEvent.list.Add(Gifts.GIFT_RESPONSE_COINS);
            messageEvent.response = Gifts.RESPONSE_GIFT;
            EventManager.instance.QueueEvent(messageEvent);
        }
        else if (request.type == Gifts.REQUEST_EXPAND_CREW)
        {
            messageEvent.list.Add(Gifts.GIFT_COINS);
            messageEvent.list.Add(Gifts.EXPAND_RESPONSE_COINS);
            messageEvent.response = Gifts.RESPONSE_EXPAND;
            EventManager.instance.QueueEvent(messageEvent);
        }
        else if (request.type == Gifts.REQUEST_QUEST_GIVE)
        {
            messageEvent.list.Add(Gifts.GIFT_COINS);
            messageEvent.list.Add(Gifts.QUEST_RESPONSE_COINS);
            messageEvent.response = Gifts.RESPONSE_QUEST;
            EventManager.instance.QueueEvent(messageEvent);
        }
        else if (request.type == Gifts.REQUEST_ADD_NEIGHBOR)
        {
            messageEvent.list.Add(Gifts.GIFT_MYSTERY);
            // Neighbor requests are answered with a freshly generated mystery gift, whose two
            // parameters follow the GIFT_MYSTERY kind.
            GiftsScript.GiftInfo mysteryGift = GiftsScript.GenerateMysteryGift();
            messageEvent.list.Add(mysteryGift.param1);
            messageEvent.list.Add(mysteryGift.param2);
            messageEvent.response = Gifts.RESPONSE_NEIGHBOR_ADD;
            EventManager.instance.QueueEvent(messageEvent);
        }
        else if (request.type == Gifts.REQUEST_SEND_ENERGY)
        {
            messageEvent.list.Add(Gifts.GIFT_ENERGY);
            messageEvent.list.Add(Gifts.GIFT_ENERGY_AMOUNT);
            messageEvent.response = Gifts.RESPONSE_SEND_ENERGY;
            EventManager.instance.QueueEvent(messageEvent);
        }
    }
}
