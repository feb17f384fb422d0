/*
 * Drives an upgrade panel for one item chosen by shenQiID (1 to 6). It reads that item's level and
 * stats from PlayerDataModel, shows them, prices the next level in three materials and tints the
 * artwork. Start resolves child UI by path and fills the stats, which sets shenQiLevel. Only then
 * does it set the costs and the image, because both depend on that level. Update reprices every
 * frame, so the red or white colouring and the three affordability flags follow the player's
 * current stock. LevelUpShenQi spends the last computed cost, raises the level in PlayerDataModel
 * and reruns the same refresh steps.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShenQiManager : MonoBehaviour
{
    public GameObject xuanZeGuanKaGO;
    private XuanZeGuanKa xuanZeGuanKa;

    /// <summary>
    /// Set per instance in the Inspector. Values 1 to 6 each select a branch in every switch below;
    /// any other value matches none, so shenQiLevel stays 0.
    /// </summary>
    public int shenQiID;
    /// <summary>
    /// Cached copy of the level read from PlayerDataModel. GetWuZi, SetShenQiImage and
    /// LevelUpShenQi all treat 10 as the cap.
    /// </summary>
    private int shenQiLevel;

    /// <summary>
    /// One effect object per item, indexed by shenQiID - 1 in SetTeXiao.
    /// </summary>
    public GameObject[] shenQiTeXiao;

    private Image shenQi_Guang_Image;
    public Sprite[] shenQi_Guang_Sprite;

    private Image shenQi_Image;
    public Sprite[] shenQi_Sprite;

    //神器属性
    private Text shenQiLevelText;
    private Text shenQiDamageBeiShuText;
    private Text shenQiDamageCDText;
    private Text shenQiJiNengCDText;
    private Text shenQiDuoBiText;
    private Text shenQiDuoBi_JiNengText;
    private Text shenQiBaoJiText;

    //神器物资
    private GameObject muCaiGO;
    /// <summary>
    /// Last shown cost of each material. The Bool flag beside each one records whether the player
    /// owns at least that much, and all three flags must be true to upgrade.
    /// </summary>
    private long muCaiXiaoHao;
    private Text muCaiShuLiangText;
    private bool muCaiBool;

    private GameObject kuangShiGO;
    private long kuangShiXiaoHao;
    private Text kuangShiShuLiangText;
    private bool kuangShiBool;

    private GameObject zuanShiGO;
    private int zuanShiXiaoHao;
    private Text zuanShiShuLiangText;
    private bool zuanShiBool;

    /// <summary>
    /// Cost of the next level. SetWuZi writes it and LevelUpShenQi subtracts it.
    /// </summary>
    private long wuZi_MuCai;
    private long wuZi_KuangShi;
    private int wuZi_ZuanShi;

    // Use this for initialization
    void Start()
    {
        // Order matters. Init resolves the Text and Image references the other steps write to, and
        // SetShenQiShuXing sets shenQiLevel, which SetWuZi and SetShenQiImage read.
        Init();
        SetShenQiShuXing();
        SetWuZi();
        SetShenQiImage();
    }

    private void Init()
    {
        // Uses the XuanZeGuanKa on the Inspector-assigned object to show the upgrade messages.
        xuanZeGuanKa = xuanZeGuanKaGO.GetComponent<XuanZeGuanKa>();
        //神器属性
        shenQiLevelText = gameObject.transform.Find("ShenQi/Mask/ShuXing/Level/Text").GetComponent<Text>();
        // All paths are relative to this object's transform. If a child is renamed or moved, Find
        // returns null and the GetComponent call throws NullReferenceException during Start.
        shenQiDamageBeiShuText = gameObject.transform.Find("ShenQi/Mask/ShuXing/GongJi/Text").GetComponent<Text>();
        shenQiDamageCDText = gameObject.transform.Find("ShenQi/Mask/ShuXing/SuDu/Text").GetComponent<Text>();
        shenQiJiNengCDText = gameObject.transform.Find("ShenQi/Mask/ShuXing/JiNeng/Text").GetComponent<Text>();
        shenQiDuoBiText = gameObject.transform.Find("ShenQi/Mask/ShuXing/DuoBi/Text").GetComponent<Text>();
        shenQiDuoBi_JiNengText = gameObject.transform.Find("ShenQi/Mask/ShuXing/DuoBi_MoFa/Text").GetComponent<Text>();
        shenQiBaoJiText = gameObject.transform.Find("ShenQi/Mask/ShuXing/BaoJi/Text").GetComponent<Text>();

        //神器物资
        muCaiGO = gameObject.transform.Find("WuZiXuQiu/WuZi/WuZi_MuCai").gameObject;
        muCaiShuLiangText = gameObject.transform.Find("WuZiXuQiu/WuZi/WuZi_MuCai/Text").GetComponent<Text>();

        kuangShiGO = gameObject.transform.Find("WuZiXuQiu/WuZi/WuZi_KuangShi").gameObject;
        kuangShiShuLiangText = gameObject.transform.Find("WuZiXuQiu/WuZi/WuZi_KuangShi/Text").GetComponent<Text>();

        zuanShiGO = gameObject.transform.Find("WuZiXuQiu/WuZi/WuZi_ZuanShi").gameObject;
        zuanShiShuLiangText = gameObject.transform.Find("WuZiXuQiu/WuZi/WuZi_ZuanShi/Text").GetComponent<Text>();

        //神器模型
        shenQi_Image = gameObject.transform.Find("ShenQi/Mask/ShenQiMoXing/ShenQi_Image").GetComponent<Image>();
        shenQi_Guang_Image = gameObject.transform.Find("ShenQi/Mask/ShenQiMoXing/ShenQi_Guang").GetComponent<Image>();
    }

    private void SetShenQiShuXing()
    {
        // Each branch copies the matching level and writes seven labels. Only branch 2 uses
        // different wording for its first multiplier. The multiplier is scaled by 100 to show a
        // percent; for example, 0.25 displays as 25%.
        if (shenQiID == 1)//真言之钟
        {
            shenQiLevel = PlayerDataModel.GetInstance().ShenQi01Level;
            // The level is joined with the literal text " + 1", so level 3 displays as "3 + 1"
            // rather than 4.
            shenQiLevelText.text = "神器等级：" + PlayerDataModel.GetInstance().ShenQi01Level + " + 1";
            shenQiDamageBeiShuText.text = "攻击力加成：" + PlayerDataModel.GetInstance().ShenQi01Damage * 100 + "%";
            shenQiDamageCDText.text = "攻击速度减少：" + PlayerDataModel.GetInstance().ShenQi01DamageCD + "秒";
            shenQiJiNengCDText.text = "技能速度减少：" + PlayerDataModel.GetInstance().ShenQi01JiNengCD + "秒";
            shenQiDuoBiText.text = "物理躲避增加：" + PlayerDataModel.GetInstance().ShenQi01DuoShan;
            shenQiDuoBi_JiNengText.text = "魔法躲避增加：" + PlayerDataModel.GetInstance().ShenQi01DuoShan_JiNeng;
            shenQiBaoJiText.text = "暴击机率增加：" + PlayerDataModel.GetInstance().ShenQi01BaoJi;
        }
        else if (shenQiID == 2)//誓约之花枝
        {
            shenQiLevel = PlayerDataModel.GetInstance().ShenQi02Level;
            shenQiLevelText.text = "神器等级：" + PlayerDataModel.GetInstance().ShenQi02Level + " + 1";
            shenQiDamageBeiShuText.text = "治疗量加成：" + PlayerDataModel.GetInstance().ShenQi02Damage * 100 + "%";
            shenQiDamageCDText.text = "攻击速度减少：" + PlayerDataModel.GetInstance().ShenQi02DamageCD + "秒";
            shenQiJiNengCDText.text = "技能速度减少：" + PlayerDataModel.GetInstance().ShenQi02JiNengCD + "秒";
            shenQiDuoBiText.text = "物理躲避增加：" + PlayerDataModel.GetInstance().ShenQi02DuoShan;
            shenQiDuoBi_JiNengText.text = "魔法躲避增加：" + PlayerDataModel.GetInstance().ShenQi02DuoShan_JiNeng;
            shenQiBaoJiText.text = "暴击机率增加：" + PlayerDataModel.GetInstance().ShenQi02BaoJi;
        }
        else if (shenQiID == 3)//王者之杯
        {
            shenQiLevel = PlayerDataModel.GetInstance().ShenQi03Level;
            shenQiLevelText.text = "神器等级：" + PlayerDataModel.GetInstance().ShenQi03Level + " + 1";
            shenQiDamageBeiShuText.text = "攻击力加成：" + PlayerDataModel.GetInstance().ShenQi03Damage * 100 + "%";
            shenQiDamageCDText.text = "攻击速度减少：" + PlayerDataModel.GetInstance().ShenQi03DamageCD + "秒";
            shenQiJiNengCDText.text = "技能速度减少：" + PlayerDataModel.GetInstance().ShenQi03JiNengCD + "秒";
            shenQiDuoBiText.text = "物理躲避增加：" + PlayerDataModel.GetInstance().ShenQi03DuoShan;
            shenQiDuoBi_JiNengText.text = "魔法躲避增加：" + PlayerDataModel.GetInstance().ShenQi03DuoShan_JiNeng;
            shenQiBaoJiText.text = "暴击机率增加：" + PlayerDataModel.GetInstance().ShenQi03BaoJi;
        }
        else if (shenQiID == 4)//欢腾之钟
        {
            shenQiLevel = PlayerDataModel.GetInstance().ShenQi04Level;
            shenQiLevelText.text = "神器等级：" + PlayerDataModel.GetInstance().ShenQi04Level + " + 1";
            shenQiDamageBeiShuText.text = "攻击力加成：" + PlayerDataModel.GetInstance().ShenQi04Damage * 100 + "%";
            shenQiDamageCDText.text = "攻击速度减少：" + PlayerDataModel.GetInstance().ShenQi04DamageCD + "秒";
            shenQiJiNengCDText.text = "技能速度减少：" + PlayerDataModel.GetInstance().ShenQi04JiNengCD + "秒";
            shenQiDuoBiText.text = "物理躲避增加：" + PlayerDataModel.GetInstance().ShenQi04DuoShan;
            shenQiDuoBi_JiNengText.text = "魔法躲避增加：" + PlayerDataModel.GetInstance().ShenQi04DuoShan_JiNeng;
            shenQiBaoJiText.text = "暴击机率增加：" + PlayerDataModel.GetInstance().ShenQi04BaoJi;
        }
        else if (shenQiID == 5)//梦境之晶
        {
            shenQiLevel = PlayerDataModel.GetInstance().ShenQi05Level;
            shenQiLevelText.text = "神器等级：" + PlayerDataModel.GetInstance().ShenQi05Level + " + 1";
            shenQiDamageBeiShuText.text = "攻击力加成：" + PlayerDataModel.GetInstance().ShenQi05Damage * 100 + "%";
            shenQiDamageCDText.text = "攻击速度减少：" + PlayerDataModel.GetInstance().ShenQi05DamageCD + "秒";
            shenQiJiNengCDText.text = "技能速度减少：" + PlayerDataModel.GetInstance().ShenQi05JiNengCD + "秒";
            shenQiDuoBiText.text = "物理躲避增加：" + PlayerDataModel.GetInstance().ShenQi05DuoShan;
            shenQiDuoBi_JiNengText.text = "魔法躲避增加：" + PlayerDataModel.GetInstance().ShenQi05DuoShan_JiNeng;
            shenQiBaoJiText.text = "暴击机率增加：" + PlayerDataModel.GetInstance().ShenQi05BaoJi;
        }
        else if (shenQiID == 6)//无界之心
        {
            shenQiLevel = PlayerDataModel.GetInstance().ShenQi06Level;
            shenQiLevelText.text = "神器等级：" + PlayerDataModel.GetInstance().ShenQi06Level + " + 1";
            shenQiDamageBeiShuText.text = "攻击力加成：" + PlayerDataModel.GetInstance().ShenQi06Damage * 100 + "%";
            shenQiDamageCDText.text = "攻击速度减少：" + PlayerDataModel.GetInstance().ShenQi06DamageCD + "秒";
            shenQiJiNengCDText.text = "技能速度减少：" + PlayerDataModel.GetInstance().ShenQi06JiNengCD + "秒";
            shenQiDuoBiText.text = "物理躲避增加：" + PlayerDataModel.GetInstance().ShenQi06DuoShan;
            shenQiDuoBi_JiNengText.text = "魔法躲避增加：" + PlayerDataModel.GetInstance().ShenQi06DuoShan_JiNeng;
            shenQiBaoJiText.text = "暴击机率增加：" + PlayerDataModel.GetInstance().ShenQi06BaoJi;
        }
    }

    /// <summary>
    /// Each material is handled the same way. A zero cost or a maxed level hides the row and sets
    /// its flag true, so that row never blocks an upgrade. Otherwise the cost is shown, and the
    /// flag becomes false with red text when the cost exceeds the stock. Equal cost and stock
    /// counts as enough: a cost of 6000 with 6000 wood gives white text and a true flag.
    /// </summary>
    private void GetWuZi(long m,long k,int z)
    {
        //是否需求材料
        if(m==0||shenQiLevel==10)
        {
            muCaiGO.SetActive(false);
            muCaiBool = true;
        }
        else
        {
            muCaiGO.SetActive(true);
            muCaiXiaoHao = m;
            muCaiShuLiangText.text = PlayerDataModel.humanReadableByteCount(m);

            //拥有材料
            if(m> PlayerDataModel.GetInstance().MuCaiShuLiang)
            {
                muCaiShuLiangText.color = Color.red;
                muCaiBool = false;
            }
            else
            {
                muCaiShuLiangText.color = Color.white;
                muCaiBool = true;
            }
        }

        if(k==0|| shenQiLevel == 10)
        {
            kuangShiGO.SetActive(false);
            kuangShiBool = true;
        }
        else
        {
            kuangShiGO.SetActive(true);
            kuangShiXiaoHao = k;
            kuangShiShuLiangText.text = PlayerDataModel.humanReadableByteCount(k);

            //拥有材料
            if (k > PlayerDataModel.GetInstance().KuangShiShuLiang)
            {
                kuangShiShuLiangText.color = Color.red;
                kuangShiBool = false;
            }
            else
            {
                kuangShiShuLiangText.color = Color.white;
                kuangShiBool = true;
            }

        }

        if (z == 0 || shenQiLevel == 10)
        {
            zuanShiGO.SetActive(false);
            zuanShiBool = true;
        }
        else
        {
            zuanShiGO.SetActive(true);
            // Diamond cost is compared against BaoShi, the same stock that LevelUpShenQi reduces
            // through AddBaoShi.
            zuanShiXiaoHao = z;
            zuanShiShuLiangText.text = PlayerDataModel.humanReadableByteCount(z);

            //拥有材料
            if (z > PlayerDataModel.GetInstance().BaoShi)
            {
                zuanShiShuLiangText.color = Color.red;
                zuanShiBool = false;
            }
            else
            {
                zuanShiShuLiangText.color = Color.white;
                zuanShiBool = true;
            }
        }
    }

    /// <summary>
    /// Called from Start, from LevelUpShenQi and from Update every frame, so the flags reflect
    /// stock changes made elsewhere.
    /// </summary>
    private void SetWuZi()
    {
        // Each cost grows linearly with the next level and with the item ID. For example, item 3
        // at level 2 costs 3*2000*3 = 18000 wood, 3*1500*3 = 13500 ore and 3*20*3 = 180 diamonds.
        wuZi_MuCai = System.Convert.ToInt64((shenQiLevel+1) * 2000 * shenQiID);
        wuZi_KuangShi = System.Convert.ToInt64((shenQiLevel+1) * 1500 * shenQiID);
        wuZi_ZuanShi = (shenQiLevel+1) * 20 * shenQiID;
        GetWuZi(wuZi_MuCai, wuZi_KuangShi, wuZi_ZuanShi);
    }

    private void SetShenQiImage()
    {
        // At level 10 both the item and its glow switch to sprite index 1; below that, index 0 is
        // used. Each ID then gets its own RGB tint on the glow, and IDs outside 1 to 6 keep the
        // previous tint.
        if(shenQiLevel==10)
        {
            shenQi_Image.sprite = shenQi_Sprite[1];
            shenQi_Guang_Image.sprite = shenQi_Guang_Sprite[1];

            if (shenQiID == 1)
            {
                shenQi_Guang_Image.color = new Color(1, 0, 1);
            }
            else if (shenQiID == 2)
            {
                shenQi_Guang_Image.color = new Color(0.3f, 0.7f, 0.8f);
            }
            else if (shenQiID == 3)
            {
                shenQi_Guang_Image.color = new Color(1, 0.68f, 0);
            }
            else if (shenQiID == 4)
            {
                shenQi_Guang_Image.color = new Color(1, 0.4f, 0);
            }
            else if (shenQiID == 5)
            {
                shenQi_Guang_Image.color = new Color(1, 0, 1);
            }
            else if (shenQiID == 6)
            {
                shenQi_Guang_Image.color = new Color(1, 0, 0);
            }
        }
        else
        {
            shenQi_Image.sprite = shenQi_Sprite[0];
            shenQi_Guang_Image.sprite = shenQi_Guang_Sprite[0];

            if (shenQiID == 1)
            {
                shenQi_Guang_Image.color = new Color(0, 1, 1);
            }
            else if (shenQiID == 2)
            {
                shenQi_Guang_Image.color = new Color(0.5f, 0.5f, 0);
            }
            else if (shenQiID == 3)
            {
                shenQi_Guang_Image.color = new Color(0.5f, 1, 0);
            }
            else if (shenQiID == 4)
            {
                shenQi_Guang_Image.color = new Color(0, 0.5f, 1);
            }
            else if (shenQiID == 5)
            {
                shenQi_Guang_Image.color = new Color(0, 1, 1);
            }
            else if (shenQiID == 6)
            {
                shenQi_Guang_Image.color = new Color(1, 0.5f, 0);
            }
        }
    }

    //活跃后神器特效是否播放
    public void SetTeXiao()
    {
        // When shenQiID is in range, exactly one effect ends up active; for example, ID 3 turns on
        // index 2 and turns off the rest. An ID outside the array leaves them all off.
        for(int a=0;a < shenQiTeXiao.Length; a++)
        {
            if(a==shenQiID-1)
            {
                shenQiTeXiao[a].SetActive(true);
            }
            else
            {
                shenQiTeXiao[a].SetActive(false);
            }
        }
    }

    //神器升级
    public void LevelUpShenQi()
    {
        // The level check is needed because GetWuZi forces all three flags true at level 10, so
        // without it a maxed item would still upgrade. Costs are removed by adding negative
        // amounts, taken from the wuZi values of the most recent SetWuZi call. Level 10 reports
        // the cap message before any shortage message.
        if(muCaiBool && kuangShiBool && zuanShiBool && shenQiLevel<10)
        {
            //神器升级
            if (shenQiID == 1)//真言之钟
            {
                PlayerDataModel.GetInstance().AddShenQi01Level();
            }
            else if (shenQiID == 2)//誓约之花枝
            {
                PlayerDataModel.GetInstance().AddShenQi02Level();
            }
            else if (shenQiID == 3)//王者之杯
            {
                PlayerDataModel.GetInstance().AddShenQi03Level();
            }
            else if (shenQiID == 4)//欢腾之钟
            {
                PlayerDataModel.GetInstance().AddShenQi04Level();
            }
            else if (shenQiID == 5)//梦境之晶
            {
                PlayerDataModel.GetInstance().AddShenQi05Level();
            }
            else if (shenQiID == 6)//无界之心
            {
                PlayerDataModel.GetInstance().AddShenQi06Level();
            }

            //减少物资数量
            PlayerDataModel.GetInstance().AddMuCaiShuLiang(-wuZi_MuCai);
            PlayerDataModel.GetInstance().AddKuangShiShuLiang(-wuZi_KuangShi);
            PlayerDataModel.GetInstance().AddBaoShi(-wuZi_ZuanShi);

            //打印提示
            xuanZeGuanKa.SetTiShi("神器等级+1", 0.1f);

            //刷新文本
            SetShenQiShuXing();
            // SetShenQiShuXing has just read the new level, so these calls price the next cost
            // from it. At level 10 they hide the cost rows and show the maxed sprite.
            SetWuZi();
            SetShenQiImage();

        }
        else if(shenQiLevel==10)
        {
            //达到上限
            xuanZeGuanKa.SetTiShi_01("神器等级已上限!!", 0.1f);
        }
        else
        {
            //物资不足
            xuanZeGuanKa.SetTiShi_01("物资不足!!", 0.1f);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Recomputes costs and affordability every frame, so materials gained elsewhere turn red
        // text white without reopening the panel.
        SetWuZi();
    }
}
