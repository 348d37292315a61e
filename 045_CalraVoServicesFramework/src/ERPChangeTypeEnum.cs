/*
 * Change kinds numbered 0 to 5, with many extra names mapped onto the same few values, so parsing
 * any alias such as Insert or Modified yields the canonical value.
 */
namespace CalraVo.Services.Framework
{
    public enum ERPChangeTypeEnum
    {
        ChangeCreateUpdate,
        ChangeDelete,
        Read,
        // The parts name the same change types under other names: one value each.
        Created = ChangeCreateUpdate,
        Create = ChangeCreateUpdate,
        create = ChangeCreateUpdate,
        CREATED = ChangeCreateUpdate,
        Add = ChangeCreateUpdate,
        Insert = ChangeCreateUpdate,
        insertOrUpdate = ChangeCreateUpdate,
        Update = ChangeCreateUpdate,
        Modified = ChangeCreateUpdate,
        erpctDBChange = ChangeCreateUpdate,
        Deleted = ChangeDelete,
        Delete = ChangeDelete,
        /// <summary>
        /// Without the explicit 3, None would follow Delete (1) and collide with Read (2).
        /// </summary>
        None = 3,
        NotApplicable = None,
        undefined = None,
        Transaction = 4,
        erpctIDChange = 5,
    }
}
