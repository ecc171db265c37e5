/*
 * Two plain data holders: a statue entry pairing an id with building ids, and a bundle with an id,
 * item ids and an integer validity window. Constructors keep the caller's list references.
 */
using System.Collections.Generic;

public class CBundleStatuesItem {
    public int id;
    public List<int> buildings;

    public CBundleStatuesItem(int _id, List<int> _buildings) {
        id = _id;
        buildings = _buildings;
    }
};

public class CBundle {
    public int id;
    public List<int> items;
    public int valid_from;
    public int valid_to;

    public CBundle(int _id, List<int> _items, int _valid_from, int _valid_to) {
        id = _id;
        items = _items;
        valid_from = _valid_from;
        valid_to = _valid_to;
    }

};
