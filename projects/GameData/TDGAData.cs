using UnityEngine;

/// <summary>
/// 账号种类
/// </summary>
public enum TDGAAccountType {
  /// <summary>
  /// Starts at 1 so the zero value means no account type was set.
  /// </summary>
  Default=1,
  Sina,
  QQ,
  Tencent,
  t91
}

/// <summary>
/// 货币种类
/// </summary>
public enum TDGACurrencyType {
  /// <summary>
  /// Starts at 1, so a default zero is not a valid currency.
  /// </summary>
  USD=1,
  RMB,
  EUR,
  JAP,
}

/// <summary>
/// 性别
/// </summary>
public enum TDGAGender {
  Male=1,
  Female,
}

/// <summary>
/// 付款方式
/// </summary>
public enum TDGAPaymentType {
  /// <summary>
  /// Starts at 1; Other must stay last if new methods are inserted.
  /// </summary>
  IAP=1,
  AliPay,
  TenPay,
  PrePaidCard,
  SMS,
  Banking,
  Other,
}
