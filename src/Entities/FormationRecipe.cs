/*
 * Describes one formation recipe as a data contract, and every one of its fifteen properties is a
 * DataMember, so serialization carries all of them. Id is a string rather than a number.
 * CreateTime, UpdateTime, Valid and GlobalProtectId are value types, so they serialize even if
 * never assigned, with the dates falling back to DateTime.MinValue. The int? fields can come
 * through as null instead.
 */
using System;
using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities {
    [DataContract]
    public class FormationRecipe {
        /// <summary>
        ///     Id
        /// </summary>
        [DataMember]
        public string Id {
            get;
            set;
        }

        /// <summary>
        ///     创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime {
            get;
            set;
        }

        /// <summary>
        ///     描述
        /// </summary>
        [DataMember]
        public string Description {
            get;
            set;
        }

        /// <summary>
        ///     编辑人
        /// </summary>
        [DataMember]
        public string EditorName {
            get;
            set;
        }

        /// <summary>
        ///     名称
        /// </summary>
        [DataMember]
        public string Name {
            get;
            set;
        }

        /// <summary>
        ///     卡控类型，0：生产流程验证，1：普通流程验证，2：修理流程验证，3：研发流程验证
        /// </summary>
        [DataMember]
        public int? RecipeType {
            // The documented codes run from 0 to 3, but the setter takes any int or null, and
            // nothing here checks the range.
            get;
            set;
        }

        /// <summary>
        ///     更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime {
            get;
            set;
        }

        /// <summary>
        ///     更新人
        /// </summary>
        [DataMember]
        public string UpdaterName {
            get;
            set;
        }

        /// <summary>
        ///     版本号
        /// </summary>
        [DataMember]
        public int? Version {
            get;
            set;
        }

        /// <summary>
        ///     频率
        /// </summary>
        [DataMember]
        public int? Frequency {
            get;
            set;
        }

        /// <summary>
        ///     是否为有效流程卡
        /// </summary>
        [DataMember]
        public bool Valid {
            // This is a plain bool, so a newly constructed recipe reads as false until a caller
            // sets it.
            get;
            set;
        }

        /// <summary>
        ///     该工艺的类型
        /// </summary>
        [DataMember]
        public string TypeName {
            get;
            set;
        }

        /// <summary>
        ///     全局保护方法
        /// </summary>
        [DataMember]
        public long GlobalProtectId {
            // Unlike the nullable ints, this long has no null state, so a recipe without a protect
            // method still serializes 0 alongside a GlobalProtectName that may be null.
            get; set;
        }

        /// <summary>
        ///     全局保护方法
        /// </summary>
        [DataMember]
        public string GlobalProtectName {
            get; set;
        }


        /// <summary>
        ///     真空度方案
        /// </summary>
        [DataMember]
        public string VacuumPlan {
            get;
            set;
        }

    }
}
