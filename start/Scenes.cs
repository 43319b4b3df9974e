/*
 * Builds the menu and fight scenes in code. Objects are made with components added by reflection,
 * and cross references between scripts are assigned. Every still-empty public UI, art or sound
 * field then gets a placeholder. Panels that start closed are hidden, with their contents moved
 * under them. Each builder keeps its canvas inactive until everything is set, then turns it on.
 * BuildFight also makes the fight's prefabs, three range zones, music, the achievement object and
 * the laser, and records the bullets for the make command in Loose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene builders: they make each scene's objects and set their fields as the Unity editor
/// would. Art is a blank placeholder named after its field.
/// </summary>
public static class Scenes
{
	/// <summary>The bullets (ZiDan_DiCi, ZiDan_DuDan, ZiDan_ShiZi, ZiDan_LuoXuanDan) that no code of the fight makes, by prefab name: the start's make command makes them.</summary>
	public static readonly Dictionary<string, GameObject> Loose = new Dictionary<string, GameObject>();

	/// <summary>
	/// Components are added through a reflected generic AddComponent so a list of Types can be
	/// passed in. SetParent with false keeps local position and scale instead of world ones.
	/// </summary>
	static GameObject Obj(string name, Transform parent, params Type[] comps)
	{
		var g = new GameObject(name);
		if (parent != null) g.transform.SetParent(parent, false);
		foreach (Type t in comps) typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null);
		return g;
	}

	static T Add<T>(string name, Transform parent) where T : Component => Obj(name, parent, typeof(T)).GetComponent<T>();

	/// <summary>A prefab: kept out of the scene, with a trigger collider of the given size.</summary>
	static GameObject Prefab(string name, float size, params Type[] comps)
	{
		// AsPrefab keeps the object out of the scene so it can serve as a source for Instantiate.
		GameObject g = Engine.AsPrefab(new GameObject(name));
		foreach (Type t in comps) typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null);
		// A size of 0 means no collider, as for the news and bear prefabs.
		if (size > 0)
		{
			var box = g.AddComponent<BoxCollider2D>();
			box.isTrigger = true;
			// The box is square, size by size in local units, and a trigger, so bullets and
			// enemies get enter and exit events rather than collisions.
			box.size = new Vector2(size, size);
		}
		return g;
	}

	/// <summary>
	/// Only these component types, plus Sprite, AudioClip and GameObject, get placeholders. Fields
	/// of any other type are left as they are.
	/// </summary>
	static readonly Type[] UiTypes = { typeof(Image), typeof(Text), typeof(TextMeshProUGUI), typeof(Slider), typeof(Button), typeof(Canvas) };

	/// <summary>Fills every still-empty UI, art and sound field of c with a placeholder named after the field.
	/// Fields named pf_... become prefabs.</summary>
	static void Fill(Component c)
	{
		// Only public instance fields are visited, so private fields keep the values their classes
		// give them.
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.FieldType.IsArray)
			{
				// An array is filled slot by slot only if it already exists, and a null array is
				// skipped. So callers create arrays such as images_King_Body with a size before
				// calling Fill.
				var arr = (Array)f.GetValue(c);
				Type et = f.FieldType.GetElementType();
				if (arr == null) continue;
				for (int i = 0; i < arr.Length; i++)
					if (arr.GetValue(i) == null) arr.SetValue(Placeholder(et, f.Name + "_" + i, c.transform), i);
			}
			else if (f.GetValue(c) == null || (f.GetValue(c) is UnityEngine.Object o && o == null))
			{
				// This is reached for a null field or for a destroyed Unity object, which compares
				// equal to null through Unity's operator even though the reference is set.
				object p = Placeholder(f.FieldType, f.Name, c.transform);
				// Unsupported types return null, and the field keeps its value.
				if (p != null) f.SetValue(c, p);
			}
		}
	}

	static object Placeholder(Type t, string name, Transform parent)
	{
		// A pf_ name makes a prefab kept out of the scene; any other name makes a child of parent
		// inside the scene. Array slots are named field_index, so slots of a pf_ array become
		// prefabs too.
		bool prefab = name.StartsWith("pf_");
		if (t == typeof(Sprite)) return new Sprite { name = name };
		if (t == typeof(AudioClip)) return AudioClip.Create(name, 60);
		if (t == typeof(GameObject)) return prefab ? Engine.AsPrefab(new GameObject(name)) : Obj(name, parent);
		if (!UiTypes.Contains(t)) return null;
		GameObject g = prefab ? Engine.AsPrefab(new GameObject(name)) : Obj(name, parent);
		var comp = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null);
		if (comp is Text text) text.font = new Font { name = "placeholder" };
		return comp;
	}

	/// <summary>Moves the placeholders of the named fields of c under panel, so they show and hide with it.</summary>
	static void Under(Component panel, Component c, params string[] fields)
	{
		foreach (string name in fields)
		{
			// A field name that doesn't exist makes GetField return null, and the GetValue call
			// then throws.
			object v = c.GetType().GetField(name).GetValue(c);
			// For an array field, each element is moved; for a single field, its one object is
			// moved.
			foreach (object x in v is Array a ? a.Cast<object>() : new[] { v })
				(x is GameObject g ? g.transform : ((Component)x).transform).SetParent(panel.transform, false);
		}
	}

	static void Hide(params Component[] comps)
	{
		foreach (Component c in comps) c.gameObject.SetActive(false);
	}

	static Image News()
	{
		// The news prefab gets no collider; its text child is wired here, so Fill never replaces
		// it.
		GameObject news = Prefab("pf_image_News", 0, typeof(Image), typeof(SelfUI_News));
		news.GetComponent<SelfUI_News>().text_News = Add<Text>("text_News", news.transform);
		return news.GetComponent<Image>();
	}

	static void Music(Transform canvas)
	{
		GameObject music = Obj("MusicPlayer", canvas, typeof(AudioSource), typeof(C_MusicPlayer));
		var player = music.GetComponent<C_MusicPlayer>();
		// Three clips of 120, 150 and 90 are set before Fill, so Fill finds every slot taken and
		// keeps them.
		player.audioClips = new[] { AudioClip.Create("BGM0", 120), AudioClip.Create("BGM1", 150), AudioClip.Create("BGM2", 90) };
		Fill(player);
	}

	static SteamAchievementManager Steam(Transform canvas)
	{
		return Obj("Steam", canvas, typeof(SteamManager), typeof(SteamAchievementManager), typeof(SteamScript)).GetComponent<SteamAchievementManager>();
	}

	public static void BuildMenu()
	{
		GameObject canvas = Obj("Canvas_Menu", null, typeof(Canvas));
		// The canvas stays inactive until the end, so the menu's scripts don't wake before their
		// fields are set.
		canvas.SetActive(false);

		var menu = Add<C_Menu>("C_Menu", canvas.transform);
		menu.tCanvas = canvas.GetComponent<Canvas>();
		menu.pf_image_News = News();
		// Fill runs after tCanvas and pf_image_News are set, so those keep the real objects.
		Fill(menu);

		var toFight = Add<C_Menu_ToFight>("C_Menu_ToFight", canvas.transform);
		toFight.tMenu = menu;
		// A 7-slot array lets Fill make seven placeholder bodies, one per ruler.
		toFight.images_King_Body = new Image[7];
		Fill(toFight);
		// Under runs after Fill: it moves the new placeholders below the panel, so hiding the
		// panel hides them too.
		Under(toFight.image_ToFight_BG, toFight, "images_King_Body", "text_King_Name", "text_King_Info", "text_NanDu", "btns_MapMove");
		Hide(toFight.image_ToFight_BG);
		// The carousel shows rulers 0 and 1 at first; the others come in as it turns.
		for (int i = 2; i < 7; i++) Hide(toFight.images_King_Body[i]);

		Music(canvas.transform);
		Steam(canvas.transform);
		canvas.SetActive(true);
	}

	public static void BuildFight()
	{
		GameObject canvas = Obj("Canvas_Fight", null, typeof(Canvas));
		canvas.SetActive(false);
		Transform root = canvas.transform;

		var fight = Add<C_Fight>("C_Fight", root);
		var show = Add<C_Fight_Show>("C_Fight_Show", root);
		var data = Add<C_Fight_Data>("C_Fight_Data", root);
		var learn = Add<C_Fight_Learn>("C_Fight_Learn", root);
		var spell = Add<C_Fight_Spell>("C_Fight_Spell", root);
		var yiWu = Add<C_Fight_YiWu>("C_Fight_YiWu", root);
		var daZhao = Add<C_Fight_Show_DaZhao>("C_Fight_Show_DaZhao", root);
		var setting = Add<C_Setting>("C_Setting", root);

		// These links join the fight scripts to each other. Fill can't make them, because these
		// types are not placeholder types.
		fight.tShow = show;
		fight.tData = data;
		fight.tFightLearn = learn;
		fight.tFightSpell = spell;
		fight.tFightYiWu = yiWu;
		fight.tSetting = setting;
		show.tFight = fight;
		show.tData = data;
		show.tShow_DaZhao = daZhao;
		learn.tFight = fight;
		spell.tFight = fight;
		yiWu.tFight = fight;
		daZhao.tFight = fight;
		daZhao.tShow = show;

		// Prefabs writes into show's arrays by index, so those arrays must already exist. It runs
		// before Fill(show), so Fill keeps these prefabs and fills only the slots left empty.
		Prefabs(show, fight);
		// Seven slots, so Fill makes seven enemy icons, which are hidden below.
		show.images_ToFight_Enemy_icon = new Image[7];
		Fill(show);
		// LooseBullets reads show.image_MakeEnemy_BG, so it runs after Fill(show) has made that
		// image.
		LooseBullets(show);
		Fill(learn);
		Fill(spell);
		Fill(yiWu);
		Fill(setting);

		// These panels start closed. Their texts and images are moved under them further down, so
		// they stay hidden with them.
		Hide(show.image_TongJi_BG, show.image_FightEnd_bg, show.image_Quit_BG, show.image_E_info, show.image_Hero_Info,
			show.image_Spell_YiWu_Info, show.text_FinalBoss_title, show.image_DiZhen_red, show.image_DiZhen_other,
			show.image_ZiDan10_FaShiXueTu, learn.Image_Learn_BG, learn.btns_Hide_Learn[1], yiWu.image_RewardYiWu_BG, setting.image_Setting_bg);
		// GB_BlackHole_Boss is hidden through its transform, because Hide takes Components.
		Hide(show.GB_BlackHole_Boss.transform);
		// An array passed to Hide hides each of its elements.
		Hide(show.images_Toturial);
		Hide(show.images_Man);
		Hide(show.images_ToFight_Enemy_icon);
		Hide(learn.Image_Ban_News);
		Hide(yiWu.images_U_YiWu);
		Hide(spell.images_Spell_NoMp);
		Under(show.image_TongJi_BG, show, "images_TongJi_Man", "texts_TongJi_Name", "texts_TongJi_BiLi", "texts_TongJi_Dam", "sliders_TongJi");
		Under(show.image_FightEnd_bg, show, "TMP_FightEnd_Title", "TMP_FightEnd_loseTip", "TMP_FightEnd_HuoDe", "text_FightEnd_Title",
			"images_FightEnd_LightStar", "images_FightEnd_Reward_Exp", "image_FightEndStar_bg");
		Under(show.image_FightEnd_bg, show, "texts_FightEnd_Reward_Exp");
		// Each reward number text goes under its own reward image, slot for slot; both arrays need
		// at least 6 slots.
		for (int i = 0; i < 6; i++) show.texts_FightEnd_Reward_Exp[i].transform.SetParent(show.images_FightEnd_Reward_Exp[i].transform, false);
		Under(show.image_E_info, show, "text_E_Info");
		Under(show.image_Hero_Info, show, "text_Hero_Info");
		Under(show.image_Spell_YiWu_Info, show, "text_Spell_YiWu_Info");
		// Each of the five level texts is placed under its hero image, so it hides with that
		// image.
		for (int i = 0; i < 5; i++) show.texts_Man_Lv[i].transform.SetParent(show.images_Man[i].transform, false);
		Under(learn.Image_Learn_BG, learn, "Image_OneLearn", "Image_Ban_News", "TMP_Refresh_Learn_Time", "TMP_Ban_Learn_Time");
		// There are three learn cards and three relic rewards. Each card's picture, title and info
		// text go under that card, and each reward's name and info go under its image.
		for (int i = 0; i < 3; i++)
		{
			learn.Image_Learn_Man[i].transform.SetParent(learn.Image_OneLearn[i].transform, false);
			learn.texts_Learn_Title[i].transform.SetParent(learn.Image_OneLearn[i].transform, false);
			learn.texts_Learn_Info[i].transform.SetParent(learn.Image_OneLearn[i].transform, false);
			yiWu.texts_RewardYiWu_Name[i].transform.SetParent(yiWu.images_RewardYiWu[i].transform, false);
			yiWu.texts_RewardYiWu_Info[i].transform.SetParent(yiWu.images_RewardYiWu[i].transform, false);
		}
		Under(yiWu.image_RewardYiWu_BG, yiWu, "images_RewardYiWu");

		// The range zones in front of the defence line, long, middle and short.
		Zone<JvLiJianCe_0>(root, data, -100, 1400);
		// Example: the zone at -300 with width 600 covers x from -600 to 0 relative to root, since
		// the box is centred on the object.
		Zone<JvLiJianCe_1>(root, data, -300, 600);
		Zone<JvLiJianCe_2>(root, data, -450, 300);

		Music(root);
		// The same builder as the menu's supplies the fight's achievement object.
		fight.tAchievement = Steam(root);

		// The laser prefab's line renderer belongs to its own ZiDan_Laser. LaserManager and show
		// both get this same prefab.
		GameObject laser = Prefab("ZiDan_Laser", 0, typeof(LineRenderer), typeof(ZiDan_Laser));
		laser.GetComponent<ZiDan_Laser>().laserLine = laser.GetComponent<LineRenderer>();
		Obj("LaserManager", root, typeof(LaserManager)).GetComponent<LaserManager>().laserPrefab = laser;
		show.laserPrefab = laser;

		canvas.SetActive(true);
	}

	/// <summary>
	/// Each zone is a trigger box width wide and 1000 tall, centred at x. Its tData is set by
	/// reflection, so T must have a public tData field.
	/// </summary>
	static void Zone<T>(Transform root, C_Fight_Data data, float x, float width) where T : MonoBehaviour
	{
		GameObject zone = Obj(typeof(T).Name, root, typeof(T));
		zone.transform.localPosition = new Vector3(x, 0, 0);
		var box = zone.AddComponent<BoxCollider2D>();
		box.isTrigger = true;
		box.size = new Vector2(width, 1000);
		typeof(T).GetField("tData").SetValue(zone.GetComponent<T>(), data);
	}

	/// <summary>The prefabs of the fight: enemies, bullets and effects, each with what the code gets from it.</summary>
	static void Prefabs(C_Fight_Show show, C_Fight fight)
	{
		// The fight gets its own news prefab, separate from the menu's.
		show.pf_image_News = News();
		show.pf_TMP_News_InHero = Prefab("pf_TMP_News_InHero", 0, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
		show.pf_Stun = Prefab("pf_Stun", 0, typeof(c_pfAnimation_stun));
		// This explosion has a 160 trigger; the baoZha0 made below, used by ZiDan_0, has 120.
		show.ZiDan_BaoZha = Prefab("ZiDan_BaoZha", 160, typeof(ZiDan_0_BaoZha));
		show.ps_ParticleSystem_QianZou = Add<ParticleSystem>("ps_ParticleSystem_QianZou", show.transform);
		show.audioSource = show.gameObject.AddComponent<AudioSource>();

		GameObject reward = Prefab("pf_Btn_MoZu_FightEnd_Reward", 0, typeof(Button), typeof(SelfUI_MoZu));
		var selfMoZu = reward.GetComponent<SelfUI_MoZu>();
		selfMoZu.text_Name = Add<Text>("text_Name", reward.transform);
		// images_Star must already be an array of at least 5 slots. The stars start hidden.
		for (int i = 0; i < 5; i++) selfMoZu.images_Star[i] = Add<Image>("images_Star_" + i, reward.transform);
		for (int i = 0; i < 5; i++) selfMoZu.images_Star[i].gameObject.SetActive(false);
		show.pf_Btn_MoZu_FightEnd_Reward = reward.GetComponent<Button>();

		// Enemies: every Id the enemy classes use, normal, elite and boss.
		var damageNumber = Prefab("pf_TMP_damage", 0, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
		// E_20 charges its health (ESkill_XuNeng_Action shows it), so it has a bar like the elites.
		for (int i = 0; i < show.pf_Enemy.Length; i++) show.pf_Enemy[i] = Enemy("pf_Enemy_" + i, i == 20, damageNumber);
		// Elites and bosses always get a health bar and a health text; all enemies share one
		// damage-number prefab.
		for (int i = 0; i < show.pf_Enemy_JingYing.Length; i++) show.pf_Enemy_JingYing[i] = Enemy("pf_Enemy_JingYing_" + i, true, damageNumber);
		for (int i = 0; i < show.pf_Enemy_BOSS.Length; i++) show.pf_Enemy_BOSS[i] = Enemy("pf_Enemy_BOSS_" + i, true, damageNumber);
		// Enemy 24 also carries ZiDan_12_DuChong, so pf_Enemy needs at least 25 slots.
		show.pf_Enemy[24].gameObject.AddComponent<ZiDan_12_DuChong>();

		// Hero bullets, by hero (ZiDan) number.
		GameObject baoZha0 = Prefab("ZiDan_0_BaoZha", 120, typeof(ZiDan_0_BaoZha));
		// a is the same array as show.pf_ZiDan_Animation, so writing a[i] fills the field. Slots
		// left unset here, such as 12, are filled later by Fill(show) with empty prefabs, since
		// the field name starts with pf_.
		GameObject[] a = show.pf_ZiDan_Animation;
		a[0] = Prefab("pf_ZiDan_0", 30, typeof(ParticleSystem), typeof(ZiDan_0));
		// ZiDan_0 and ZiDan_0_CiJi share one explosion prefab.
		a[0].GetComponent<ZiDan_0>().ZiDan_0_BaoZha = baoZha0;
		// The bear has no collider of its own; its hits come from the 200 by 200 trigger on its
		// attack body.
		a[1] = Prefab("pf_ZiDan_1", 0, typeof(ZiDan_6_BaoXiong));
		var bear = a[1].GetComponent<ZiDan_6_BaoXiong>();
		bear.tShow = show;
		bear.slider_HP = Add<Slider>("slider_HP", a[1].transform);
		GameObject bearBody = Obj("image_Attack_body", a[1].transform, typeof(Image), typeof(ZiDan_6_BaoXiong_AttackBody), typeof(BoxCollider2D));
		bearBody.GetComponent<BoxCollider2D>().isTrigger = true;
		bearBody.GetComponent<BoxCollider2D>().size = new Vector2(200, 200);
		// The attack body starts inactive, and Loop_Make_AttackBody_two turns it on for each
		// swing.
		bearBody.SetActive(false);
		bear.image_Attack_body = bearBody.GetComponent<Image>();
		a[2] = Prefab("pf_ZiDan_2", 200, typeof(ZiDan_5_FenLiuPao));
		a[3] = Prefab("pf_ZiDan_3", 250, typeof(ZiDan_3));
		// The field prefab carries the tag ZiDan_3.
		a[3].tag = "ZiDan_3";
		a[4] = Prefab("pf_ZiDan_4", 120, typeof(ZiDan_4));
		a[5] = Prefab("pf_ZiDan_5", 60, typeof(ZiDan_5));
		var candle = a[5].GetComponent<ZiDan_5>();
		candle.slider_HP = Add<Slider>("slider_HP", a[5].transform);
		candle.ZiDan_5_CiJi = Prefab("ZiDan_5_CiJi", 80, typeof(ZiDan_5_CiJi));
		candle.ZiDan_5_5 = Prefab("ZiDan_5_5", 80, typeof(ZiDan_5_5));
		// The ZiDan_5_5 prefab gets the fight reference here.
		candle.ZiDan_5_5.GetComponent<ZiDan_5_5>().tFight = fight;
		a[6] = Prefab("pf_ZiDan_6", 40, typeof(ZiDan_6));
		a[7] = Prefab("pf_ZiDan_7", 40, typeof(ParticleSystem), typeof(ZiDan_7));
		a[8] = Prefab("pf_ZiDan_8", 40, typeof(ZiDan_8));
		a[9] = Prefab("pf_ZiDan_9", 150, typeof(ZiDan_9));
		a[10] = Prefab("pf_ZiDan_10", 50, typeof(ZiDan_10));
		a[11] = Prefab("pf_ZiDan_11", 0, typeof(ZiDan_11));
		// Slot 13, like ciJi[8] below, is a bare prefab with no collider and no script.
		a[13] = Prefab("pf_ZiDan_13", 0);
		a[14] = Prefab("pf_ZiDan_14", 120, typeof(ZiDan_other_1));
		// Slot 14 reuses ZiDan_other_1 with whichZiDanDam 14, while other[1] below keeps the
		// default 99.
		a[14].GetComponent<ZiDan_other_1>().whichZiDanDam = 14;

		GameObject[] ciJi = show.pf_ZiDan_Animation_CiJi;
		ciJi[0] = Prefab("pf_ZiDan_0_CiJi", 20, typeof(ParticleSystem), typeof(ZiDan_0_CiJi));
		ciJi[0].GetComponent<ZiDan_0_CiJi>().ZiDan_0_BaoZha = baoZha0;
		ciJi[4] = Prefab("pf_ZiDan_4_CiJi", 40, typeof(ParticleSystem), typeof(ZiDan_4_CiJi));
		ciJi[8] = Prefab("pf_ZiDan_8_CiJi", 0);

		// This is a fresh 12-slot array; only slots 2 and 11 are set here, and Fill(show) fills
		// the rest.
		show.pf_ZiDan_Before_All = new Image[12];
		GameObject shell = Prefab("pf_ZiDan_Before_2", 0, typeof(Image));
		// The shell's particle child follows its rotation through ParticleFollowRotation.
		Obj("particle", shell.transform, typeof(ParticleSystem), typeof(ParticleFollowRotation));
		show.pf_ZiDan_Before_All[2] = shell.GetComponent<Image>();
		show.pf_ZiDan_Before_All[11] = Prefab("pf_ZiDan_Before_11", 0, typeof(Image)).GetComponent<Image>();

		GameObject[] other = show.pf_ZiDan_other;
		other[0] = Prefab("pf_ZiDan_other_0", 150, typeof(ZiDan_other_0_LieYan));
		other[0].GetComponent<ZiDan_other_0_LieYan>().tFight = fight;
		other[1] = Prefab("pf_ZiDan_other_1", 120, typeof(ZiDan_other_1));
		other[2] = Prefab("pf_ZiDan_other_2", 30, typeof(ParticleSystem), typeof(ZiDan_Attack));
		other[2].GetComponent<ZiDan_Attack>().tShow = show;
		other[3] = Prefab("pf_ZiDan_other_3", 300, typeof(ZiDan_other_3));
		other[4] = Prefab("pf_ZiDan_other_4", 300, typeof(ZiDan_other_4));
		other[5] = Prefab("pf_ZiDan_other_5", 250, typeof(ZiDan_other_5));

		show.pf_ZiDan_9_CiJi = Prefab("pf_ZiDan_9_CiJi", 30, typeof(Image), typeof(ZiDan_9_CiJi)).GetComponent<Image>();
		show.pf_ZiDan_9_LiHuo_Jian = Prefab("pf_ZiDan_9_LiHuo_Jian", 60, typeof(ZiDan_9_LiHuo_Jian));
		show.pf_ZiDan_9_LiHuo_Huo = Prefab("pf_ZiDan_9_LiHuo_Huo", 100, typeof(ZiDan_9_LiHuo_Huo));
		show.pf_ZiDan12_DuYun = Prefab("pf_ZiDan12_DuYun", 200, typeof(ZiDan_12_DuQi));
		show.pf_ZiDan12_FireRing = Prefab("pf_ZiDan12_FireRing", 200, typeof(ZiDan_12_FireRing));
		show.pf_E_Skill_5 = Prefab("pf_E_Skill_5", 300, typeof(E_Skill_5));
		show.pf_E_Skill_6 = Prefab("pf_E_Skill_6", 300, typeof(E_Skill_6));
		show.pf_ZiDan_Other_GunShi = Prefab("pf_ZiDan_Other_GunShi", 80, typeof(ZiDan_13));
		show.pf_ZiDan_Other_YiWu_32 = Prefab("pf_ZiDan_Other_YiWu_32", 150, typeof(Image), typeof(ZiDan_other_YiWu_32));
		show.pf_ZiDan_Other_YiWu_32.GetComponent<ZiDan_other_YiWu_32>().tFight = fight;
		// The smoke prefab carries both its effect script and the looping scale.
		show.pf_ZiDan_Other_YanWu = Prefab("pf_ZiDan_Other_YanWu", 200, typeof(ZiDan_other_YanWu), typeof(zidan_YanWu_moveType));

		GameObject man0 = Prefab("pf_image_MuZuMan_0", 0, typeof(Image), typeof(AudioSource), typeof(OtherManDo_0));
		var doMan = man0.GetComponent<OtherManDo_0>();
		doMan.tAttackSFX = man0.GetComponent<AudioSource>();
		doMan.tManBody = Add<Image>("tManBody", man0.transform);
		// The two attack animations are 120 trigger prefabs with attackDamage left at 10.
		// pf_attackAnimation must already hold at least 2 slots.
		for (int i = 0; i < 2; i++) doMan.pf_attackAnimation[i] = Prefab("pf_attackAnimation_" + i, 120, typeof(ZiDan_other_7_MoZuMan0));
		show.pf_image_MuZuMan_0 = man0.GetComponent<Image>();
	}

	static void LooseBullets(C_Fight_Show show)
	{
		// The ground spike makes each next segment from its own prefab, on the enemies' layer, from the bottom left.
		GameObject diCi = Prefab("pf_ZiDan_4_DiCi", 80, typeof(Image), typeof(ZiDan_DiCi));
		var spike = diCi.GetComponent<ZiDan_DiCi>();
		spike.pf_ZiDan_4_DiCi = diCi.GetComponent<Image>();
		spike.image_MakeEnemy_BG = show.image_MakeEnemy_BG;
		// Every spike made with the make command starts from (-400, -400) with offset 60, unless
		// make gives x and y.
		spike.BornPos = new Vector2(-400, -400);
		spike.tX_PianYi = 60;
		Loose["pf_ZiDan_4_DiCi"] = diCi;
		// The poison, spiral and cross bullets need no wiring beyond their trigger sizes of 150,
		// 40 and 100.
		Loose["pf_ZiDan_DuDan"] = Prefab("pf_ZiDan_DuDan", 150, typeof(ZiDan_DuDan));
		Loose["pf_ZiDan_LuoXuanDan"] = Prefab("pf_ZiDan_LuoXuanDan", 40, typeof(ZiDan_LuoXuanDan));
		Loose["pf_ZiDan_ShiZi"] = Prefab("pf_ZiDan_ShiZi", 100, typeof(ZiDan_ShiZi));
	}

	static Image Enemy(string name, bool withBar, TextMeshProUGUI damageNumber)
	{
		// Every enemy has an 80 trigger, a Health, a mover and the Enemy tag that the bullets test
		// with CompareTag.
		GameObject e = Prefab(name, 80, typeof(Image), typeof(AudioSource), typeof(Health), typeof(EnemyMove_0));
		e.tag = "Enemy";
		var health = e.GetComponent<Health>();
		health.image_Body = e.GetComponent<Image>();
		health.pf_TMP_damage = damageNumber;
		if (withBar)
		{
			// Only enemies with a bar get slider_Health and TMP_Hp; for the others, both fields
			// stay unset.
			health.slider_Health = Add<Slider>("slider_Health", e.transform);
			health.TMP_Hp = Add<TextMeshProUGUI>("TMP_Hp", e.transform);
		}
		return e.GetComponent<Image>();
	}
}
