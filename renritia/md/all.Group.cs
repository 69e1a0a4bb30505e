/*
 * md.all.Group: a group (分组) of master data in a tree table (group rows have fdetails=0 and their
 * parent in fsjz), as the list forms' group trees and the baseGroup dialog add, edit and delete them.
 */
using System;
using SqlServer;

namespace md
{
    public static partial class all
    {
        public class Group
        {
            /// <summary>The group, its name, its parent group and the parent's name.</summary>
            public int id;
            public string name = "";
            public int groupID;
            public string groupName = "";
            /// <summary>The table of the groups and its id, name and parent columns.</summary>
            public string tableName = "";
            public string idFeildName = "fid";
            public string nameFeildName = "fname";
            public string groupIDFeildName = "fsjz";
            /// <summary>The kind of record the groups are for (fzllx, e.g. 仓库, 供应商); "" or null when the table has one kind.</summary>
            public string fzllx;
            /// <summary>0 = add a group, 1 = edit one.</summary>
            public int showType;
            /// <summary>Sort order of the group (fzorder).</summary>
            public int order;

            /// <summary>Sets all values of the group before Save or Edit.</summary>
            public void Inti(int id, string name, int groupID, string groupName, string tableName, string idFeildName, string nameFeildName, string groupIDFeildName, int order)
            {
                this.id = id;
                this.name = name;
                this.groupID = groupID;
                this.groupName = groupName;
                this.tableName = tableName;
                this.idFeildName = idFeildName;
                this.nameFeildName = nameFeildName;
                this.groupIDFeildName = groupIDFeildName;
                this.order = order;
            }

            bool hasKind { get { return !string.IsNullOrEmpty(fzllx); } }

            /// <summary>true when the name is given and no other group of this kind has it.</summary>
            bool nameFree(int exceptId)
            {
                if ((name ?? "").Trim() == "") return false;
                string q = "select count(*) from " + tableName + " where fdetails=0 and " + nameFeildName + "=@p0 and " + idFeildName + "<>@p1";
                object n = hasKind ? SqlDb.Scalar(q + " and fzllx=@p2", name.Trim(), exceptId, fzllx) : SqlDb.Scalar(q, name.Trim(), exceptId);
                return Convert.ToInt32(n) == 0;
            }

            /// <summary>A new group may be saved: a name no other group has.</summary>
            public bool CheckSave()
            {
                return nameFree(id);
            }

            /// <summary>An edited group may be saved: a name no other group has.</summary>
            public bool CheckEdit()
            {
                return nameFree(id);
            }

            /// <summary>Inserts the group.</summary>
            public void Save()
            {
                string q = "insert into " + tableName + " (" + idFeildName + "," + nameFeildName + "," + groupIDFeildName + ",fdetails,fzorder";
                if (hasKind) SqlDb.Execute(q + ",fzllx) values (@p0,@p1,@p2,0,@p3,@p4)", id, name.Trim(), groupID, order, fzllx);
                else SqlDb.Execute(q + ") values (@p0,@p1,@p2,0,@p3)", id, name.Trim(), groupID, order);
            }

            /// <summary>Updates the group's name, parent and order.</summary>
            public void Edit()
            {
                SqlDb.Execute("update " + tableName + " set " + nameFeildName + "=@p0," + groupIDFeildName + "=@p1,fzorder=@p2 where " + idFeildName + "=@p3",
                    name.Trim(), groupID, order, id);
            }

            /// <summary>Deletes the group id from tableName.</summary>
            public void Delete()
            {
                SqlDb.Execute("delete from " + tableName + " where " + idFeildName + "=@p0", id);
            }
        }
    }
}
