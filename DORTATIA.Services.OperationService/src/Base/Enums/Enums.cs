namespace DORTATIA.Services.Base.Enums
{
    /// <summary>
    /// Права пользователя. Значение - индекс символа в строке прав пользователя,
    /// поэтому члены идут от нуля без пропусков.
    /// </summary>
    public enum PermissionTypes
    {
        // Настройки
        UsersSettings,
        InfoAboutCompany,
        NumberSettings,
        // Справочники
        StaffsRead,
        CustomersRead,
        CustomerAddAction,
        CustomerEditAction,
        CustomerRemoveAction,
        CarsRead,
        ServicesRead,
        Add,
        Edit,
        Remove,
        // Заказы
        OrdersRead,
        OrdersAdd,
        OrdersEdit,
        OrdersRemove,
        OrdersStartWork,
        OrdersFinishWork,
        OrdersPayment,
        CardsOrderPaymentCreate,
        CardsOrderPaymentEdit,
        CardsOrderPaymentRemove,
        // Зарплаты
        SalariesRead,
        SalaryListAdd,
        SalaryListEdit,
        SalaryListRemove,
        // Кассы
        TillsRead,
        EditTills,
        RemoveTills,
        // Отчёты
        OrdersReportsRead,
        SalariesReportsRead
    }

    /// <summary>
    /// Функции, ограниченные по окончании пробного периода.
    /// </summary>
    public enum LimitedPermissionTypes
    {
        OrdersAdd
    }

    /// <summary>
    /// Типы платежей.
    /// </summary>
    public enum PaymentType
    {
        Receipt = 0,
        Expenditure = 1
    }

    /// <summary>
    /// Статусы заказа.
    /// </summary>
    public enum OrderStatuses
    {
        PreOrder = 0,
        DuringWork = 1,
        Finished = 2
    }
}
