using System.Collections.Generic;
using System.Linq;

public partial class Dinos
{
	/// <summary>
	/// The T-Rex kind of section 11, which initKINDS11 fills first and whose filler the catalogue
	/// lacks. It is built from the section's own tables the way the written kind fillers list them:
	/// every creature of the kind, those that can't be bred, and the common ones. Its defaults are
	/// the kind's first marking, skin colour and marking colour, and all its marking colours.
	/// </summary>
	private static void AddTrexSection11(Dictionary<int, CKind> builder)
	{
		int kindId = DINO_KIND_TREX;
		List<CDino> dinos = getDINOS11List().Where(d => d.kind == kindId).OrderBy(d => d.id).ToList();
		List<int> markingColors = getMARKING_COLORS11List().Where(c => c.kind_id == kindId).Select(c => c.id).OrderBy(id => id).ToList();
		builder[kindId] = new CKind(kindId, "T-Rex", "T-Rexes", "trex",
			getMARKINGS11List().Where(m => m.kind_id == kindId).Min(m => m.id),
			getSKIN_COLORS11List().Where(s => s.kind_id == kindId).Min(s => s.id),
			markingColors[0], markingColors, 0f, 0f, 0,
			dinos.Select(d => d.id).ToList(),
			dinos.Where(d => d.cannot_be_bred).Select(d => d.id).ToList(),
			dinos.Where(d => d.rarity == RARITY_COMMON).Select(d => d.id).ToList());
	}
}
