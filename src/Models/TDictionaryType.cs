/*
 * Holds one row of the _RL_DICTYPE dictionary table as string properties and writes it with SQL
 * text built by concatenation, each value first passed through EscapeSQL and then run by
 * com.PelraVo.Common.TDBManager.ExeSQL. Add and the two update methods read the instance's current
 * property values, the updates matching the row by no; the static methods delete one row by No, or
 * empty the table and remove a row from _RL_SEQUENCE. RebuildID drops that same _RL_SEQUENCE row
 * only when neither of two fixed No values is present.
 */
using System;
using System.Linq;
using System.Text;

namespace JXC.Models
{
    /// <summary>
    /// 实体类TDictionaryType 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class TDictionaryType
    {
        public TDictionaryType()
        { }

        #region Model

        /// <summary>
        /// id is set and read only through its property; none of the SQL built below writes it or
        /// matches on it.
        /// </summary>
        private string _id;

        private string _no;

        private string _content;

        /// <summary>
        /// Seq is kept as text; rows are ordered by it when TDictionaryTypeManage loads the tree
        /// data.
        /// </summary>
        private string _seq;

        private string _parentno;

        private string _memo;

        private string _isallowdelete;

        public string id
        {
            set { _id = value; }

            get { return _id; }
        }

        public string no
        {
            set { _no = value; }
            get { return _no; }
        }

        public string content
        {
            set { _content = value; }
            get { return _content; }
        }

        public string seq
        {
            set { _seq = value; }
            get { return _seq; }
        }

        public string parentno
        {
            set { _parentno = value; }
            get { return _parentno; }
        }

        public string memo
        {
            set { _memo = value; }
            get { return _memo; }
        }

        public string isallowdelete
        {
            set { _isallowdelete = value; }
            get { return _isallowdelete; }
        }

        #endregion Model

        #region DB_Methods

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        internal static string EscapeSQL(string value)
        {
            // Doubles each single quote so the value stays inside its '...' literal, e.g. it's
            // becomes it''s; null stays null, and since string concatenation turns null into
            // nothing, a null property is written as '' rather than SQL NULL.
            return value == null ? null : value.Replace("'", "''");
        }

        public int Add()
        {
            StringBuilder sSQL = new StringBuilder();
            sSQL.Append("INSERT INTO _RL_DICTYPE (");
            // The column list must stay in step with the six values appended below, in the same
            // order; id is not inserted.
            sSQL.Append("No, Content, Seq, ParentNo, IsAllowDelete, Memo) VALUES (");
            sSQL.Append("'" + EscapeSQL(this.no) + "'");
            sSQL.Append("," + "'" + EscapeSQL(this.content) + "'");
            sSQL.Append("," + "'" + EscapeSQL(this.seq) + "'");
            sSQL.Append("," + "'" + EscapeSQL(this.parentno) + "'");
            sSQL.Append("," + "'" + EscapeSQL(this.isallowdelete) + "'");
            sSQL.Append("," + "'" + EscapeSQL(this.memo) + "'");
            sSQL.Append(")");
            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sSQL.ToString());
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        public int Update()
        {
            StringBuilder sSQL = new StringBuilder();
            sSQL.Append("UPDATE _RL_DICTYPE SET ");
            // Memo is not changed here, and No serves only as the WHERE key, so a row's No cannot
            // be altered this way.
            sSQL.Append("Seq='" + EscapeSQL(this.seq) + "',");
            sSQL.Append("IsAllowDelete='" + EscapeSQL(this.isallowdelete) + "',");
            sSQL.Append("ParentNo='" + EscapeSQL(this.parentno) + "',");
            sSQL.Append("Content='" + EscapeSQL(this.content) + "'");
            sSQL.Append(" WHERE No='" + EscapeSQL(this.no) + "'");

            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sSQL.ToString());
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        public int UpdateForDragDrop()
        {
            StringBuilder sSQL = new StringBuilder();
            sSQL.Append("UPDATE _RL_DICTYPE SET ");
            // Only ParentNo and Content change, leaving Seq, IsAllowDelete and Memo as they are in
            // the row.
            sSQL.Append("ParentNo='" + EscapeSQL(this.parentno) + "',");
            sSQL.Append("Content='" + EscapeSQL(this.content) + "'");
            sSQL.Append(" WHERE No='" + EscapeSQL(this.no) + "'");

            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sSQL.ToString());
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        public static int Delete(string No)
        {
            StringBuilder sSQL = new StringBuilder();
            sSQL.Append("DELETE FROM _RL_DICTYPE");
            // Removes just the row with this No; rows whose ParentNo points at it are left in
            // place, and TDictionaryTypeManage.CanDelete reports false while such rows exist.
            sSQL.Append(" WHERE No='" + EscapeSQL(No) + "'");

            try
            {
                return com.PelraVo.Common.TDBManager.ExeSQL(sSQL.ToString());
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        /// <summary>
        /// 删除所有数据，并删除ID《939536230452863829,0, 2020-11-11 12:00:00, 2020-11-11 1200:00》
        /// </summary>
        /// <returns></returns>
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder sSQL = new StringBuilder();
            sSQL.Append("DELETE FROM _RL_DICTYPE");
            try
            {
                // The count from this first DELETE is discarded; the method returns only what the
                // _RL_SEQUENCE delete reports.
                com.PelraVo.Common.TDBManager.ExeSQL(sSQL.ToString());
                //删除《939536230452863829,0, 2020-11-11 12:00:00, 2020-11-11 1200:00》
                return com.PelraVo.Common.TDBManager.ExeSQL("DELETE FROM _RL_SEQUENCE  WHERE _IDX=939536230452863829");
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        /// <summary>
        /// 重建ID编号
        /// </summary>
        /// <returns></returns>
        public static void RebuildID()
        {
            // Any failure, including a first cell that int.Parse cannot read, is rethrown to the
            // caller.
            try
            {
                //首先检查数据库有没有('%{7ef5493e-b9b8-45d7-834d-5d439545da21}%','%{46d96be0-e7e9-4e38-9d65-10301101950a}%')这个数据，如果没有，则重新生成制单
                StringBuilder sSQL = new StringBuilder();
                sSQL.Append("select count(*) from TDIC_DICTYPE where No in ('7ef5493e-b9b8-45d7-834d-5d439545da21','46d96be0-e7e9-4e38-9d65-10301101950a')");
                // TDIC_DICTYPE is a view over _RL_DICTYPE. The sequence row is removed only when
                // neither of the two No values is found. Rows[0][0] must parse as an int.
                if (int.Parse(com.PelraVo.Common.TDBManager.GetDataTable(sSQL.ToString()).Rows[0][0].ToString()) <= 0)
                {
                    //重建制单ID
                    com.PelraVo.Common.TDBManager.ExeSQL("DELETE FROM _RL_SEQUENCE  WHERE _IDX=939536230452863829");
                }
            }
            catch (Exception oErr)
            {
                throw oErr;
            }
        }

        #endregion DB_Methods
    }
}
