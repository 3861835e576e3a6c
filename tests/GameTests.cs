using UnityEngine;
using Xunit;

// the engine stand-in's state is static
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {

	public GameTests() {
		Player.EmptyScene("MENU");
		PlayerPrefs.DeleteAll();
	}

	[Fact]
	public void PaidPurchasesGrantNoAdsAndPackCoins() {
		new GameObject("inapps").AddComponent<DaldaLorInApps>();
		PlayerPrefs.SetInt(GameEnums.TotalScore, 1000);
		GoogleIAB.answerNextPaid();
		GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[0]);
		Assert.Equal("true", PlayerPrefs.GetString("NoAds"));
		Assert.Equal(1000, PlayerPrefs.GetInt(GameEnums.TotalScore));
		GoogleIAB.answerNextPaid();
		GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[3]);
		Assert.Equal(151000, PlayerPrefs.GetInt(GameEnums.TotalScore));
	}

	[Fact]
	public void UnpaidPurchaseGrantsNothing() {
		new GameObject("inapps").AddComponent<DaldaLorInApps>();
		string failed = null;
		System.Action<string> listener = sku => failed = sku;
		GoogleIAB.purchaseFailedEvent += listener;
		GoogleIAB.purchaseProduct(DaldaLorInApps.Instance.allSkus[4]);
		GoogleIAB.purchaseFailedEvent -= listener;
		Assert.Equal("megapack", failed);
		Assert.Equal(0, PlayerPrefs.GetInt(GameEnums.TotalScore));
		Assert.Equal("", PlayerPrefs.GetString("NoAds"));
	}

	[Fact]
	public void LoadingStartLoadsTheLevelToGo() {
		loading.leveltogo = "LEVEL3";
		new GameObject("loading").AddComponent<loading>();
		Player.RunFrame(0.02f);
		Assert.Equal("LEVEL3", Application.loadedLevelName);
	}
}
