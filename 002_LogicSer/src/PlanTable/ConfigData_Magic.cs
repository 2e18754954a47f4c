/*
 * Builds the Magic skill table, seven rows keyed by id, and registers it in classDataMap under
 * "Magic". Rows 2, 3 and 4 form one upgrade chain of the same skill, linked through LvMagic. Rows
 * 1 and 5 to 7 stand alone with LvMagic 0 and an empty LvItem.
 */
using System.Collections.Generic;

namespace PlanTable
{
    partial class ConfigData
    {
        /// <summary>
        /// Capacity 7 equals the row count. A repeated key throws from Dictionary.Add before the
        /// table is registered.
        /// </summary>
        public static void Magic()
        {
            // Row 1 is the plain attack that the battle falls back to. The effect names are atlases
            // skill_p/<name>, Icon is common_p/skillIcon/<Icon> and Sound is sound_p/skill/<Sound>.
            // LvMagic is the row the skill levels up to (0 = none), LvItem what that costs ("itemId#count").
            Dictionary<int, ConfigBase> addTo = new Dictionary<int, ConfigBase>(7);
            // Row 1 costs no MP, has CastRange 1 and the shortest Delay in the table (1000), and
            // sets both FixPower values to 100.
            addTo.Add(1, new Magic() { Id = 1, MagName="普通攻击", Icon="普通攻击", SkillType=3, Sound="", CastRange=1, EffectType=1, CostMp=0, Power1=0, Power2=0, FixPower1=100, FixPower2=100, MagLevel=3, LvTrain=0, LvMagic=0, LvItem=new List<string>{}, Delay=1000, Atfirst="", CastRangeEffect="", FlyEffect="", HitEffect="", Info="近身攻击单个目标" });
            // Rows 2, 3 and 4 are MagLevel 1, 2 and 3 of one skill. Row 2 needs LvTrain 50 and
            // "60#2" to reach row 3. Row 3 needs 200 and "60#3","61#1" to reach row 4. Row 4 ends
            // the chain. Each step raises CostMp by 1, Power1 by 4, Power2 by 6, and both FixPower
            // values by 10.
            addTo.Add(2, new Magic() { Id = 2, MagName="火球术", Icon="火球术", SkillType=1, Sound="火球术", CastRange=6, EffectType=1, CostMp=5, Power1=8, Power2=12, FixPower1=100, FixPower2=110, MagLevel=1, LvTrain=50, LvMagic=3, LvItem=new List<string>{"60#2"}, Delay=1500, Atfirst="", CastRangeEffect="", FlyEffect="火球", HitEffect="火球爆炸", Info="凝聚火球攻击远处的单个目标" });
            addTo.Add(3, new Magic() { Id = 3, MagName="火球术", Icon="火球术", SkillType=1, Sound="火球术", CastRange=6, EffectType=1, CostMp=6, Power1=12, Power2=18, FixPower1=110, FixPower2=120, MagLevel=2, LvTrain=200, LvMagic=4, LvItem=new List<string>{"60#3","61#1"}, Delay=1500, Atfirst="", CastRangeEffect="", FlyEffect="火球", HitEffect="火球爆炸", Info="凝聚火球攻击远处的单个目标" });
            addTo.Add(4, new Magic() { Id = 4, MagName="火球术", Icon="火球术", SkillType=1, Sound="火球术", CastRange=6, EffectType=1, CostMp=7, Power1=16, Power2=24, FixPower1=120, FixPower2=130, MagLevel=3, LvTrain=0, LvMagic=0, LvItem=new List<string>{}, Delay=1500, Atfirst="", CastRangeEffect="", FlyEffect="火球", HitEffect="火球爆炸", Info="凝聚火球攻击远处的单个目标" });
            addTo.Add(5, new Magic() { Id = 5, MagName="地狱火", Icon="地狱火", SkillType=1, Sound="地狱火", CastRange=4, EffectType=1, CostMp=12, Power1=15, Power2=25, FixPower1=100, FixPower2=120, MagLevel=3, LvTrain=0, LvMagic=0, LvItem=new List<string>{}, Delay=2500, Atfirst="地狱火起手", CastRangeEffect="地狱火", FlyEffect="", HitEffect="", Info="召唤火焰灼烧一片区域内的目标" });
            addTo.Add(6, new Magic() { Id = 6, MagName="治愈术", Icon="治愈术", SkillType=2, Sound="治愈术", CastRange=5, EffectType=5, CostMp=8, Power1=10, Power2=20, FixPower1=100, FixPower2=100, MagLevel=3, LvTrain=0, LvMagic=0, LvItem=new List<string>{}, Delay=2000, Atfirst="", CastRangeEffect="", FlyEffect="", HitEffect="治愈术", Info="恢复目标的生命值" });
            // Row 7 is the only row that sets BuffInfo; every other row leaves it unset.
            addTo.Add(7, new Magic() { Id = 7, MagName="施毒术", Icon="施毒术", SkillType=2, Sound="施毒术", CastRange=5, EffectType=2, CostMp=6, Power1=0, Power2=0, FixPower1=100, FixPower2=100, MagLevel=3, LvTrain=0, LvMagic=0, LvItem=new List<string>{}, Delay=2000, BuffInfo=new List<string>{"1"}, Atfirst="", CastRangeEffect="", FlyEffect="", HitEffect="施毒术", Info="使目标中毒，持续损失生命" });
            classDataMap.Add("Magic", addTo);
        }
    }
}
