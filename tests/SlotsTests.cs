using System.Linq;
using com.selmeren.client.gui.ugui;
using com.selmeren.slots.client.content.game.features;
using com.selmeren.slots.client.content.game.machines;
using UnityEngine;
using Xunit;

public class SlotsTests {
	[Fact]
	public void EveryFeatureMakesItsViewUnderTheParent() {
		var machine = new AbstractSlotMachine();
		var parent = Scene.Make<RectTransformPanel>().RectTransform;
		new DiceOfFortuneFreeSpin("slots/dice/FreeSpin", machine, parent);
		new JungleBingoFreeSpin("slots/jungle/FreeSpin", machine, parent);
		new MultiMillionsFreeSpin("slots/millions/FreeSpin", machine, parent);
		new RummyMummyFreeSpin("slots/mummy/FreeSpin", machine, parent);
		new TempleOfWordsFreeSpin("slots/temple/FreeSpin", machine, parent);
		new VivaSpinataFreeSpin("slots/spinata/FreeSpin", machine, parent);
		new JungleBingoBonusGame("slots/jungle/BonusGame", machine, parent);
		new TempleOfWordsBonusGame("slots/temple/BonusGame", machine, parent);
		new VivaSpinataBonusGame("slots/spinata/BonusGame", machine, parent);
		var views = parent.GetComponentsInChildren<RectTransformPanel>(false).Where(p => p.transform.parent == parent).ToList();
		Assert.Equal(9, views.Count);
	}

	[Fact]
	public void TempleOfWordsPickerTurnsTheCollectionEventOffWhileOpen() {
		var machine = new AbstractSlotMachine();
		var parent = Scene.Make<RectTransformPanel>().RectTransform;
		var temple = new TempleOfWordsBonusGame("slots/temple/BonusGame", machine, parent);
		var picker = parent.GetComponentsInChildren<RectTransformPanel>(true).First(p => p.name == "bonusPicker");
		Assert.False(picker.gameObject.activeSelf);
		temple.ModeBonuspickerEnter();
		Assert.True(picker.gameObject.activeSelf);
		Assert.False(machine.CollectionEventActive);
		temple.ModeBonuspickerExit();
		Assert.False(picker.gameObject.activeSelf);
		Assert.True(machine.CollectionEventActive);
		var viva = new VivaSpinataBonusGame("slots/spinata/BonusGame", machine, parent);
		machine.SetCollectionEventActive(false);
		viva.ModeBonuspickerEnter();
		viva.ModeBonuspickerExit();
		Assert.False(machine.CollectionEventActive);
	}
}
