namespace PlanTable

{
    /// <summary>

    /// 成就

    /// </summary>

    [ConfigName("Achieve")]

	internal class Achieve : ConfigBase

	{

		/// <summary>

		/// 成就ID

		/// </summary>

			public int Id { get; set; }

		/// <summary>

		/// 成就组

		/// </summary>

			public int Group { get; set; }

		/// <summary>

		/// 任务类型

		/// </summary>

			public string Type { get; set; }

		/// <summary>

		/// 任务等级需求

		/// </summary>

			public int NeedLevel { get; set; }

		/// <summary>

		/// 完成数目

		/// </summary>

			public long Count { get; set; }

		/// <summary>

		/// 成就名称

		/// </summary>

			public string AchieveName { get; set; }

		/// <summary>

		/// 成就说明

		/// </summary>

			public string AchieveDesc { get; set; }

		/// <summary>

		/// 完成条件

		/// </summary>

			public string CompleteDesc { get; set; }

		/// <summary>

		/// 完成奖励物品和数量

		/// </summary>

			public System.Collections.Generic.List<string> RewardItem { get; set; }

		/// <summary>

		/// 完成奖励属性和数目

		/// </summary>

			public System.Collections.Generic.List<string> RewardAttribute { get; set; }

		/// <summary>

		/// 成就图标

		/// </summary>

			public string AchieveIcon { get; set; }

	}

}
