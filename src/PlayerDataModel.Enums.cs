/*
 * Enums nested in PlayerDataModel for hero kinds and attribute bonus kinds.
 */
using UnityEngine;





public partial class PlayerDataModel 
{
	public enum Heros{
		ZhanShi,
		MuShi,
		GongShou,
		GeDou,
		QiShi,
		FaShi
	}//勇士种族
	public enum AddShuXing{
		
		AddDamage,
		AddHP,
		AddSpeed
	}//属性加成
}
