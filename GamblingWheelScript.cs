/*
 * Drives one of two prize wheels: it lays out eight 45-degree slices, spins them through a fixed
 * sequence of states and stops with the winning slice at a set spot. Init recycles earlier slices
 * and flares through ObjectPool and builds the lucky or legendary set. StartSpinning begins the
 * motion, and SetEndingIndex supplies the winning slice once the owner knows it. Update advances
 * state, velocity and angle every frame, then repositions the slices. callbackObj receives
 * ButtonCallback on a press and SpinningFinished when the wheel stops, and re-arms the wheel with
 * SetButtonState(true).
 */
using UnityEngine;
using System.Collections.Generic;

public class GamblingWheelScript : MonoBehaviour {
    public tk2dTextMesh wheelName;
    public GUIButton button;

    public GameObject wheelCont;
    public GameObject wheelObj;
    public float itemDistance;
    public float flareDistance;
    public GameObject itemObj;
    public GameObject flareObj;

    public GameObject callbackObj;
    public GameObject dealObject;

    public tk2dTextMesh dealText1;
    public tk2dTextMesh dealText2;
    public tk2dTextMesh dealText3;

    private bool _isLucky;

    /// <summary>
    /// Eight slices of 45 degrees fill the circle; HALF_PIECE_ANGLE centres each label within its
    /// slice.
    /// </summary>
    private float PIECE_ANGLE = 45;
    private float HALF_PIECE_ANGLE = 22.5f;
    private List<GameObject> items = new List<GameObject>();

    /// <summary>
    /// Only the legendary wheel gets flares; updateFlares does nothing until all eight are present.
    /// </summary>
    private int NUM_FLARES = 8;
    private float FLARE_INITIAL_ANGLE;
    private float FLARES_BLINK_TIME = 0.30f;
    private float FLARE_MOVE_TIME = 0.40f;
    private float nextFlare;
    private int flareId = 0;
    private List<GameObject> flares = new List<GameObject>();

    public void Init(bool isLucky) {
        _isLucky = isLucky;
        SetButtonState(true);
        wheelName.Text = isLucky ? T._("Lucky Wheel") : T._("Legendary Wheel");

        // Returns the previous slices and flares to the pool so repeated Init calls do not pile up
        // objects.
        while (items.Count > 0) {
            ObjectPool.Instance.Reclaim(items[0]);
            items.RemoveAt(0);
        }
        while (flares.Count > 0) {
            ObjectPool.Instance.Reclaim(flares[0]);
            flares.RemoveAt(0);
        }
        // Slice order matters: the index given to SetEndingIndex counts slices in the order they
        // are added here.
        if (isLucky) {
            addItem(Constants.GAMBLING_WHEEL_ENERGY, 0);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_UNCOMMON);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_COMMON);
            addItem(Constants.GAMBLING_WHEEL_COINS, 0);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_UNCOMMON);
            addItem(Constants.GAMBLING_WHEEL_DECOR, 0);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_RARE);
            addItem(Constants.GAMBLING_WHEEL_NATURE, 0);
            float scale = 0.9f;
            wheelCont.transform.localScale = new Vector3(scale, scale, scale);
        } else {
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_ENDANGERED);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_RARE);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_RARE);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_RARE);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_ENDANGERED);
            addItem(Constants.GAMBLING_WHEEL_DECOR, 1);
            addItem(Constants.GAMBLING_WHEEL_DINO, Dinos.RARITY_LEGENDARY);
            addItem(Constants.GAMBLING_WHEEL_NATURE, 1);

            addFlare(0, 1);
            addFlare(1, 2);
            addFlare(2, 1);
            addFlare(3, 3);
            addFlare(4, 1);
            addFlare(5, 4);
            addFlare(6, 1);
            addFlare(7, 5);
        }
        setRotation(0);
    }

    private void addFlare(int index, int spriteIndex) {
        GameObject itemObject = ObjectPool.Instance.GetObject(flareObj);
        tk2dSprite sprite = itemObject.GetComponent<tk2dSprite>();
        sprite.spriteId = sprite.GetSpriteIdByName("gambling_flare" + spriteIndex);
        // The angle is negated and converted to radians, so flares run clockwise from the positive
        // x axis; index 2 sits FLARE_INITIAL_ANGLE + 90 degrees clockwise. Parented to wheelObj at
        // z -100, they turn with the wheel graphic.
        float angle = -(FLARE_INITIAL_ANGLE + PIECE_ANGLE * index) / 180 * Mathf.PI;
        itemObject.transform.parent = wheelObj.transform;
        itemObject.transform.localPosition = new Vector3(Mathf.Cos(angle) * flareDistance, Mathf.Sin(angle) * flareDistance, -100);
        flares.Add(itemObject);
    }

    private void addItem(int type, int param) {
        // Premium nature and decor (param > 0) borrow the uncommon rarity colour, and plain ones
        // use the common colour. Coins and energy use colour 0. An unmatched type leaves the slice
        // uninitialised but still adds it.
        int energyColor = Dinos.getRARITIES()[Dinos.RARITY_UNCOMMON].color_index;
        GameObject itemObject = ObjectPool.Instance.GetObject(itemObj);
        var item = itemObject.GetComponent<GamblingWheelItem>();
        if (type == Constants.GAMBLING_WHEEL_DINO) {
            CRarity rarity = Dinos.getRARITIES()[param];
            item.Init("gambling_item_dino", rarity.color_index, T._(rarity.name));
        } else if (type == Constants.GAMBLING_WHEEL_COINS) {
            item.Init("gambling_item_coins", 0, T._("Coins"));
        } else if (type == Constants.GAMBLING_WHEEL_ENERGY) {
            item.Init("gambling_item_energy", 0, T._("Energy"));
        } else if (type == Constants.GAMBLING_WHEEL_NATURE) {
            item.Init("gambling_item_nature", param > 0 ? energyColor : Dinos.getRARITIES()[Dinos.RARITY_COMMON].color_index, param > 0 ? T._("Premium\nNature") : T._("Nature"));
        } else if (type == Constants.GAMBLING_WHEEL_DECOR) {
            item.Init("gambling_item_decor", param > 0 ? energyColor : Dinos.getRARITIES()[Dinos.RARITY_COMMON].color_index, param > 0 ? T._("Premium\nDecor") : T._("Decor"));
        }
        items.Add(itemObject);
        // Slices are children of wheelCont, not wheelObj, so setRotation moves them instead of
        // rotating them and their labels stay upright.
        itemObject.transform.parent = wheelCont.transform;
    }

    /// <summary>
    /// Rotates the wheel graphic clockwise by rot degrees. It places slice i on a circle of radius
    /// itemDistance at rot + 22.5 + 45·i degrees clockwise from the positive x axis; with rot 0,
    /// slice 0 sits 22.5 degrees below that axis and slice 2 at 112.5.
    /// </summary>
    private void setRotation(float rot) {
        wheelObj.transform.localRotation = Quaternion.Euler(0, 0, -rot);
        for (int i = 0; i < items.Count; i++) {
            float angle = -(rot + HALF_PIECE_ANGLE + PIECE_ANGLE * i) / 180 * Mathf.PI;
            GameObject itemObject = items[i];
            itemObject.transform.localPosition = new Vector3(Mathf.Cos(angle) * itemDistance, Mathf.Sin(angle) * itemDistance, -10);
        }
    }

    private void ButtonCallback(string param) {
        // The owner tells the wheels apart by this string; GamblingWindowScript compares it with
        // "Lucky".
        callbackObj.SendMessage("ButtonCallback", _isLucky ? "Lucky" : "Legendary");
    }

    /* State machine:
     * IDLE -(1)-> ACCELERATING -(2)-> CONSTANT -(3)-> DECELERATING -(4)-> FINISHED
     * 
     * 1. StartSpinning
     * 2. Constant velocity reached
     * 3. Reward index calculated and timer elapsed
     * 4. Desired reward positions reached
     * 
     */
    public static int STATE_IDLE = 0;
    public static int STATE_ACCELERATING = 1;
    public static int STATE_CONSTANT = 2;
    public static int STATE_DECELERATING = 3;
    public static int STATE_FINISHED = 4;

    private static float ACCELERATING_VELOCITY = 300f;      // Angles per second^2
    private static float CONSTANT_VELOCITY = 600f;
    private static float CONSTANT_TIME = 2f;                // How long to keep at constant speed
    private static float DECELERATING_ANGLE = 720f;         // Angles wheel has to travel after constant velocity
    private static float DECELERATING_OFFSET_ANGLE = 112.5f; // Offset angle to make things more exciting

    private int state;
    private float angle;
    private float velocity;     // Angles per second
    private float deltaVelocity;

    private float timeLeft;     // CONSTANT_TIME counter
    private int rewardIndex;    // Index in items list

    private AudioSource audioSource;

    public void StartSpinning() {
        // -1 means the winning slice is not known yet; the constant phase keeps spinning until
        // SetEndingIndex provides one.
        rewardIndex = -1;
        state = STATE_ACCELERATING;
        velocity = 0;
        // When the audio manager returns a source, the looped wheel sound fades in over one
        // second.
        audioSource = AudioManager.Instance.PlayRepeatedSound("gui_wheel");
        if (audioSource != null) {
            var ptp = new pTweenParams();
            ptp.pFrom = 0;
            ptp.pTo = 1;
            ptp.pTime = 1;
            ptp.pUpdate = "ptuAudioVolume";
            pTween.AddTween(audioSource.gameObject, ptp);
        }
    }

    public void SetButtonState(bool isEnabled) {
        // Enabling rewrites the label for the current price and resets the state to idle, which
        // also ends the finished-state flare blinking. Disabling only greys the button and leaves
        // the state alone.
        if (isEnabled) {
            if (dealObject != null) {
                Utils.ObjectActive(dealObject, false);
            }
            // While free spins remain, the lucky wheel shows a free spin and the legendary wheel
            // shows the discounted gem price with the 50% banner.
            if (GameManager.Instance.FreeGambling > 0) {
                if (_isLucky) {
                    button.Text = T._("FREE Spin!");
                } else {
                    button.Text = Sprintf.s(T._("%s %d Spin!"), Constants.SIGN_GEMS, Constants.GAMBLING_COST_LEGENDARY_DISCOUNT);
                    dealText1.Text = T._("50%");
                    dealText2.Text = T._("Now");
                    dealText3.Text = T._("off!");
                    Utils.ObjectActive(dealObject, true);
                }
            } else {
                button.Text = Sprintf.s(T._("%s %d Spin!"), Constants.SIGN_GEMS, _isLucky ? Constants.GAMBLING_COST_LUCKY : Constants.GAMBLING_COST_LEGENDARY);
            }
            button.Grayed = false;
            state = STATE_IDLE;
        } else {
            button.Grayed = true;
        }
    }

    public void SetEndingIndex(int index) {
        rewardIndex = index;
    }

    private void updateFlares() {
        if (flares.Count < NUM_FLARES) {
            // Not yet initialized
            return;
        }
        // While idle, the lit set switches between even- and odd-numbered flares every
        // FLARE_MOVE_TIME seconds. Once finished, all flares switch on or off together every
        // FLARES_BLINK_TIME seconds. In any spinning state they all stay lit.
        if (state == STATE_IDLE) {
            nextFlare -= Time.deltaTime;
            if (nextFlare < 0) {
                nextFlare = FLARE_MOVE_TIME;
                flareId = (flareId + 1) % 2;
                for (int i = 0; i < NUM_FLARES; i++) {
                    Utils.ObjectActive(flares[i], i % 2 == flareId);
                }
            }
        } else if (state == STATE_FINISHED) {
            nextFlare -= Time.deltaTime;
            if (nextFlare < 0) {
                nextFlare = FLARES_BLINK_TIME;
                flareId = (flareId + 1) % 2;
                for (int i = 0; i < NUM_FLARES; i++) {
                    Utils.ObjectActive(flares[i], flareId == 0);
                }
            }
        } else {
            for (int i = 0; i < NUM_FLARES; i++) {
                Utils.ObjectActive(flares[i], true);
            }
        }

    }

    private void Update() {
        updateFlares();
        if (state == STATE_IDLE) {
            return;
        }

        // oldVelocity is kept for the angle step below. The state checks are not exclusive, so one
        // frame can pass through several states.
        float oldVelocity = velocity;
        if (state == STATE_ACCELERATING) {
            // At 300 degrees per second squared the wheel reaches 600 degrees per second after
            // about two seconds.
            velocity += ACCELERATING_VELOCITY * Time.deltaTime;
            if (velocity > CONSTANT_VELOCITY) {
                velocity = CONSTANT_VELOCITY;
                timeLeft = CONSTANT_TIME;
                state = STATE_CONSTANT;
            }
        }

        if (state == STATE_CONSTANT) {
            if (timeLeft >= 0) {
                timeLeft -= Time.deltaTime;
            }
            // Deceleration begins only when CONSTANT_TIME has run out and the ending index is
            // known; a late SetEndingIndex call keeps the wheel at constant speed.
            if (timeLeft <= 0 && rewardIndex >= 0) {
                deltaVelocity = getDeceleration();
                state = STATE_DECELERATING;
                if (audioSource != null) {
                    var ptp = new pTweenParams();
                    ptp.pFrom = 1;
                    ptp.pTo = 0;
                    // The fade-out lasts as long as the wheel takes to stop: velocity divided by
                    // the deceleration size, about 2.6 s in the example at getDeceleration.
                    ptp.pTime = Mathf.Abs(velocity / deltaVelocity);
                    ptp.pUpdate = "ptuAudioVolume";
                    pTween.AddTween(audioSource.gameObject, ptp);
                }
            }
        }

        if (state == STATE_DECELERATING) {
            velocity += deltaVelocity * Time.deltaTime;
            // Overshoot below zero is clamped. Then the owner is sent SpinningFinished and the
            // loop sound stops.
            if (velocity <= 0) {
                velocity = 0;
                state = STATE_FINISHED;
                callbackObj.SendMessage("SpinningFinished", string.Empty);
                AudioManager.Instance.StopRepeatedSound("gui_wheel");
            }
        }

        // Trapezoid rule: mean of old and new velocity times the frame time. At 100 and 110
        // degrees per second over 0.1 s this gives 10 + 0.5 = 10.5 degrees. The result is wrapped
        // into 0 to 360.
        angle += Mathf.Min(oldVelocity, velocity) * Time.deltaTime + Mathf.Abs(velocity - oldVelocity) * (Time.deltaTime / 2);
        angle = Mathf.Repeat(angle, 360);
        setRotation(angle);
    }

    /// <summary>
    /// Returns the constant, negative rate that stops the wheel from CONSTANT_VELOCITY after
    /// exactly a degrees: stopping time t = 2a/v and rate −v/t, that is −v²/(2a).
    /// </summary>
    private float getDeceleration() {
        // a completes the current turn, adds 720 degrees, then subtracts 112.5 plus 45 per slice.
        // The final angle is therefore 247.5 − 45·rewardIndex, and by setRotation the winning
        // slice's centre ends 270 degrees clockwise, on wheelCont's positive local y axis (up to
        // frame rounding). For indices 0 to 7, a stays at least 292.5.
        float a = 360 - angle + DECELERATING_ANGLE - DECELERATING_OFFSET_ANGLE - rewardIndex * PIECE_ANGLE;

        // Example: angle 100 and rewardIndex 2 give a = 260 + 720 − 112.5 − 90 = 777.5, t = 1555 /
        // 600 ≈ 2.59 s and a rate of about −231.5 degrees per second squared.
        float t = 2 * a / CONSTANT_VELOCITY;
        return -CONSTANT_VELOCITY / t;
    }
}
