/*
 * Defines one enum of named integer constants, one for each piece of interface wording: button
 * captions, page titles, error and success messages, field labels, order status words and other
 * labels near the end. Only the first member sets a value, so each constant's number comes from
 * its position, counting up from zero. The grouping comments inside do not affect numbering, and
 * several groups repeat similar wording under different casing or prefixes.
 */
namespace JalsaTia
{
    /// <summary>
    /// Members compare by their underlying int, so keys that look alike but are spelled
    /// differently, such as OK and Ok, are separate values that never compare equal.
    /// </summary>
    public enum I18N
    {

        // Common
        BtnOk = 0,
        /// <summary>
        /// Numbering counts on from BtnOk's explicit zero: BtnContinue is 1 and BtnLogin is 2, then
        /// BtnGetPIN is 3 and BtnFinish is 5, so inserting or removing any member shifts the number
        /// of every member after it.
        /// </summary>
        BtnContinue,
        BtnLogin,

        // Login Page
        BtnGetPIN,
        BtnSendAgain,
        BtnFinish,


        // Menu
        BtnCart,

        // Cart
        BtnUpdate,
        BtnUpgradeOk,

        // Cart
        BtnCheckout,

        // Checkout
        BtnModifyOrder,

        // Order Confirm
        BtnConfirmPayment,

        // Add Card

        BtnAddCard,


        // Payment result
        BtnCheckStatus,

        // Payment Result
        BtnAnotherOrder,

        // Payment Confirm
        BtnModifyPayment,

        /// <summary>
        /// These members have no group comment of their own and continue the count from
        /// BtnModifyPayment at 15, so BtnSignUp is 16 and BtnLaterReminder is 26.
        /// </summary>
        BtnSignUp,
        BtnLogout,
        BtnLanguage,
        BtnRefresh,

        BtnCancel,
        BtnConfirm,
        BtnForgotPassword,
        BtnGoTOSettings,
        BtnCancelOrder,
        BtnAllowReminder,
        BtnLaterReminder,

        //Sign Up
        MsgErrNoName,
        MsgErrNoPassword,
        MsgErrPasswordNotMatch,
        MsgErrInvalidEmail,


        //pagenames
        TitleLogin,
        /// <summary>
        /// Page title keys start at TitleLogin, which is 31 by position after the four sign-up
        /// messages at 27 to 30, so TitleSignUp is 32.
        /// </summary>
        TitleSignUp,
        TitleInfo,
        TitleOrder,
        TitleMap,
        TitleMapStreet,
        TitleSelectDelivery,
        TitleMenu,
        TitleCart,
        TitleCheckout,
        TitleSelectCard,
        TitleScanCard,
        TitleAddCard,
        TitlePaymentSuccessful,
        TitlePaymentFailed,
        TitlePaymentInfo,
        TitleSelectLocation,
        TitleChooseOption,
        TitleTakePhoto,
        TitleChooseOne,
        TitleCancel,
        TitleSelectRegion,
        TitleHistory,
        TitleSelectLanguage,
        TitleSettings,
        TitleDashboard,
        TitleVerification,
        TitleResetPassword,

        TitleMyCards,

        // Remarks on orders
        RemarkToday,
        RemarkYersteday,
        RemarkTomorrow,
        RemarkDaysPassed,
        RemarkInDays,

        RemarkCustomerTokenExpired,

        //Other Errors
        MsgErrVerifyCodeSent,
        MsgErrWrongCode,
        MsgSuccPasswordReset,
        MsgInternetNotEnabled,
        MsgInternetNotEnabledDescription,
        // Texts
        TxtSignUpSuccessful,
        TxtSignUpError,
        TxtPaymentSuccessfullfailed,
        TxtPaymentSuccessfullSuccessfull,
        TxtAddCardcardname,
        TxtAddCardCardnumber,
        TxtAddCardNameoncard,
        TxtAddCardMonth,
        TxtAddCardYear,
        TxtAddCardCVC,
        TxtAddCardZipCode,
        TxtAddCardDefault,

        TxtOrderPickadate,

        TxtLoginEmailorPhone,
        TxtLoginPassword,
        TxtSignupPhonenumberhere,
        TxtInfoName,
        TxtInfoEmail,
        TxtInfoPassword,
        TxtInfoRetypepassword,

        TxtHistoryDetailPosition,
        TxtHistoryDetailTime,
        TxtHistoryDetailLocation,


        TxtConfirmPassword,
        TxtCellSubtotal,
        TxtCellTax,
        TxtCellTips,
        TxtCellTotal,
        TxtCellDiscount,

        TxtDelivery,
        TxtDeliveryTrue,
        TxtDeliveryError,

        TxtOrderItems,
        TxtOrderItemsTrue,
        TxtOrderItemsError,
        TxtHistoryDetailInvoice,
        TxtHistoryDetailPickupinfo,
        TxtMenuLoading,

        TxtSettingsLanguage,
        TxtSettingsTermsof,
        TxtPrivacyPolicy,
        TxtSettingsUserProfile,
        TxtSettingsEditProfile,
        TxtSettingsLogout,
        TxtSettingsMyCards,

        TxtCartDeliveryNeedUpdate,
        TxtCartOrderItemsNeedUpdate,
        TxtCheckoutTips,

        TxtPaymentInfoPayee,
        TxtPaymentInfoPaymentType,
        TxtPaymentInfoCardNumber,
        TxtPaymentInfoAmount,
        TxtPaymentInfoPaymentTime,
        TxtTransactionID,

        TxtProfileName,
        TxtProfilePhone,
        TxtProfileEmail,
        TxtProfileLocale,

        TxtTermsOfCheck,

        TxtDetailCardMessageQuestion,
        TxtCardInfoExpirationDate,
        TxtCardInfoCardTitle,
        TxtCardInfoCardDefaultText,
        TxtCardInfoCardDefaultYes,
        TxtCardInfoCardDefaultNo,
        TxtPINcode,

        TxtDeliverySelectedText,
        TxtDeliveryLocation,
        TxtDeliveryDate,
        TxtDeliveryEstimateArrival,
        TxtDeliveryEstimateDeparture,
        TxtDeliveryAlertText,
        TxtDeliveryExpandableHeaderArivalDeparture,
        TxtDeliveryExpandableHeaderDeliveryClose,
        TxtAppUpdateAlertTitle,
        TxtAppUpdateAlertText,

        TxtDetailLocationPickupPosition,
        TxtLoading,

        /// <summary>
        /// OrderCancelError has no Txt or Msg prefix, but its number still follows TxtLoading like
        /// every other member.
        /// </summary>
        OrderCancelError,

        TxtNoCards,
        TxtTitleCard,
        TxtCardNumber,
        TxtNameOnCard,
        TxtMonthCard,
        TxtYearCard,
        TxtCSCCard,
        TxtZipCard,
        TxtUSCellNumberOnly,
        TxtDefaultLabel,
        TxtInputErr,
        TxtPinInputErr,
        TxtConfirmOrderCancel,

        /// <summary>
        /// The order status keys run as one unbroken block of eighteen members, from
        /// TxtStatusConfirmed to TxtStatusRecharged, so their numbers are consecutive.
        /// </summary>
        TxtStatusConfirmed,
        TxtStatusPaid,
        TxtStatusPending,
        TxtStatusPreparing,
        TxtStatusCooking,
        TxtStatusDelivering,
        TxtStatusFailed,
        TxtStatusArrived,
        TxtStatusDelay,
        TxtStatusPotentialDelay,
        TxtStatusComplete,
        TxtStatusCanceled,
        TxtStatusMissed,
        TxtStatusRefunded,
        TxtStatusWaived,
        TxtStatusAward,
        TxtStatusRewardOff,
        TxtStatusRecharged,

        TxtPINCodeHint,

        TxtFullName,
        TxtEmail,
        TxtPhoneNumber,
        TxtAddress,
        TxtCity,
        TxtState,
        TxtZipcode,
        TxtCountry,
        TxtTime,
        TxtCoupon,

        TxtLocal,
        TxtRegionNameUS,
        TxtRegionNameCN,
        TxtQuestion,
        TxtLeft,

        /// <summary>
        /// TitleDetail sits among the taste keys rather than the Title group, so its number follows
        /// TxtLeft and not TitleMyCards.
        /// </summary>
        TitleDetail,
        TxtTaste,
        TxtDescription,
        TxtIngridients,
        /// <summary>
        /// The seven taste keys from TxtBitter to TxtUmami are consecutive and in alphabetical
        /// order.
        /// </summary>
        TxtBitter,
        TxtHot,
        TxtSalty,
        TxtSour,
        TxtSpicy,
        TxtSweet,
        TxtUmami,

        BtnEdit,
        BtnDone,
        TxtError,
        TxtTokenErr,
        TxtPositionAvailableSoon,
        TxtNetworkErr,
        TitleAlertCaption,
        TitleAlertBody,
        BtnRetry,
        BtnBack,
        TxtChangeDetected,
        TxtChangeDetectedMsg,
        TxtUnableToAccessCamera,


        BtnSave,
        TxtVehicle,
        BtnModifyCart,
        PhotoDialogTitle,
        Camera,
        Album,
        DetailCard,
        Delete,
        OrderDetail,
        QrCode,
        Other,
        PhonePermissionDenied,
        NeedPhonePermission,
        TxtAnd,
        /// <summary>
        /// From here to the end, members are in case-sensitive ordinal order, with upper-case
        /// letters sorting before lower-case ones. That is why ALERT comes before Alert and
        /// account_address_label follows YES. Adding a member at its sorted place renumbers
        /// everything after it.
        /// </summary>
        AGREE_SELECT_CALCEL_ORDER,
        ALERT,
        Alert,
        Back,
        /// <summary>
        /// CANCEL, BtnCancel, TitleCancel and global_cancel are four distinct values, so choosing
        /// one over another selects a different key even where the wording looks the same.
        /// </summary>
        CANCEL,
        CONFIRM,
        Checkout_delivery_fail,
        Checkout_delivery_success,
        Checkout_gratuity,
        Checkout_stock_fail,
        Checkout_stock_success,
        Continue,
        DATE,
        Delivery_is_available,
        Delivery_time,
        Fail,
        Flashlight_Permission,
        LOADING,
        LOCATION,
        /// <summary>
        /// Loading is separate from LOADING two members above, and from TxtLoading and loading_bee,
        /// and each has its own number.
        /// </summary>
        Loading,
        Location,
        Logout,
        LogoutNo,
        LogoutYes,
        MessBoxErrorTitle,
        MyCardsTitle,
        NextLabelCancel,
        NextLabelOK,
        NextLabelTryAgain,
        NextListOKCancel,
        NextSelectOrderTimeAlertmsg1,
        NextSelectOrderTimeAlertmsg2,
        NextSelectOrderTimeAlertmsg3,
        NextSelectOrderTimeAlertmsg4,
        NextSelectOrderTimeAlertmsg5,
        NextSelectOrderTimeAlerttitle,
        NextSelectOrderTimeHeader1,
        NextSelectOrderTimeHeader3,
        NextSettingsMenuLegal,
        Nextlabelpleasewait,
        OK,
        ORDER_SHOULD_BE_CACELED_FO_NEW_ORDER,
        /// <summary>
        /// Ok and OK are different members, as are BtnOk, buttonok and NextLabelOK.
        /// </summary>
        Ok,
        POST_ARRIVAL,
        POST_DEPARTURE,
        Pay_Checkout,
        PermissionRejected,
        Photo_Loading,
        PrivacyPolicyTitle,
        SELECT_DELIVERY,
        SettingsLang,
        SettingsProfile,
        TermsTitle,
        Time_Window,
        Waiting,
        YES,
        account_address_label,
        account_city_label,
        account_country_label,
        account_email_label,
        account_label_upload_photo,
        account_name_label,
        account_phone_label,
        account_profile_tab,
        account_state_label,
        account_zip_label,
        buttonok,
        error_permission,
        error_title_failed,
        global_cancel,
        loading_bee,
        mainTitle,
        order_about_btn,
        order_items_is_available,
        pickup_method_list_title_takephoto,
        populate_location_from_gallery,
        /// <summary>
        /// textwarning is last, so it holds the highest value, and a member appended below it would
        /// take the next number without shifting any existing one.
        /// </summary>
        textwarning

    }
}
