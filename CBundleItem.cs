/*
 * Holds one bundle item's id, coin amount, cost and integer parameter list; the constructor keeps
 * the caller's list reference rather than copying it.
 */
using System.Collections.Generic;

public class CBundleItem {
    public int id;
    public int coins;
    public int cost;
    public List<int> parameters;

    public CBundleItem(int _id, int _coins, int _cost, List<int> _parameters) {
        id = _id;
        coins = _coins;
        cost = _cost;
        parameters = _parameters;
    }
};
