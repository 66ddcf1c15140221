namespace Model {
  #region DataSource

  #endregion DataSource

  #region EntityContainer

  #endregion EntityContainer

  #region EntityFactory

  #endregion EntityFactory

  #region EntityPropertyAccess

  #endregion EntityPropertyAccess
}
