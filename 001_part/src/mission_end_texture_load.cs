using System;
using UnityEngine;

// Token: 0x020000E6 RID: 230
[Serializable]
public class mission_end_texture_load : MonoBehaviour
{
	// Token: 0x04000947 RID: 2375
	public GameObject airbase;

	// Token: 0x04000948 RID: 2376
	public GameObject alley;

	// Token: 0x04000949 RID: 2377
	public GameObject futurecity;

	// Token: 0x0400094A RID: 2378
	public GameObject ruinedcity;

	// Token: 0x0400094B RID: 2379
	public GameObject walledcity;

	// Token: 0x060008F3 RID: 2291 RVA: 0x00043B4C File Offset: 0x00041D4C
	public virtual void Start()
	{
		// Chooses which backdrop matches the area just played. Each case turns on one backdrop and
		// turns off the other four, so exactly one shows. An area name outside these five cases,
		// such as desertbase or snowbase, leaves every backdrop as the scene set it.
		switch (Stuff.location)
		{
		case "airbase":
			this.airbase.SetActive(true);
			this.alley.SetActive(false);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(false);
			break;
		case "alley":
			this.airbase.SetActive(false);
			this.alley.SetActive(true);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(false);
			break;
		case "future_city":
			this.airbase.SetActive(false);
			this.alley.SetActive(false);
			this.futurecity.SetActive(true);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(false);
			break;
		case "ruined_city":
			this.airbase.SetActive(false);
			this.alley.SetActive(false);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(true);
			this.walledcity.SetActive(false);
			break;
		case "walled_city":
			this.airbase.SetActive(false);
			this.alley.SetActive(false);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(true);
			break;
		}
	}
}
