/*
 * Serializable index description: a table, one column name, a uniqueness flag and a modifier type.
 */
using System;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses {
	[Serializable]
	public class SmartDatabaseIndex {
		public EDataTable Table { get; set; }

		public string ColumnName { get; set; }

		public bool Unique { get; set; }

		public SmartDatabaseIndexModifierType ModifierType { get; set; }
	}
}
